/*
 * Stores a native pointer handed over by interop code and gives it back as a HandleRef through
 * getCPtr, with no disposal logic.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

public class SWIGTYPE_p_iMS__DequeBaseT_iMS__CompensationTable_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_iMS__DequeBaseT_iMS__CompensationTable_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_iMS__DequeBaseT_iMS__CompensationTable_t__iterator() {
    // The protected default holds a zero pointer and is reachable only from derived types.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_iMS__DequeBaseT_iMS__CompensationTable_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
