/*
 * Holds a native pointer as a HandleRef so interop methods can accept and return it opaquely; it
 * has no Dispose or finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

public class SWIGTYPE_p_iMS__ListBaseT_iMS__CompensationPointSpecification_t__const_iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_iMS__ListBaseT_iMS__CompensationPointSpecification_t__const_iterator(IntPtr cPtr, bool futureUse) {
    // Referencing this keeps the object uncollected until a native call using the handle returns.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_iMS__ListBaseT_iMS__CompensationPointSpecification_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_iMS__ListBaseT_iMS__CompensationPointSpecification_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
