/*
 * Keeps a native pointer, passed in by interop code, inside a HandleRef; getCPtr hands it back for
 * the next native call.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

public class SWIGTYPE_p_iMS__DequeBaseT_iMS__CompensationPoint_t__const_iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_iMS__DequeBaseT_iMS__CompensationPoint_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_iMS__DequeBaseT_iMS__CompensationPoint_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_iMS__DequeBaseT_iMS__CompensationPoint_t__const_iterator obj) {
    // A null wrapper yields IntPtr.Zero rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
