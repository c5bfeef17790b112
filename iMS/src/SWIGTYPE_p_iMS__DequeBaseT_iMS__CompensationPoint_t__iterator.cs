/*
 * Holds an opaque native pointer for getCPtr to return; nothing here reads, checks or frees the
 * pointee.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

public class SWIGTYPE_p_iMS__DequeBaseT_iMS__CompensationPoint_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_iMS__DequeBaseT_iMS__CompensationPoint_t__iterator(IntPtr cPtr, bool futureUse) {
    // Passing this as the wrapper keeps the object reachable while a native call uses the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_iMS__DequeBaseT_iMS__CompensationPoint_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_iMS__DequeBaseT_iMS__CompensationPoint_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
