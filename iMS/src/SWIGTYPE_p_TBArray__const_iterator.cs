/*
 * Wraps an opaque native pointer in a HandleRef for interop calls; it has no finalizer or Dispose,
 * so it never frees the pointee.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

public class SWIGTYPE_p_TBArray__const_iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_TBArray__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_TBArray__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_TBArray__const_iterator obj) {
    // Null maps to a zero pointer, so callers may pass null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
