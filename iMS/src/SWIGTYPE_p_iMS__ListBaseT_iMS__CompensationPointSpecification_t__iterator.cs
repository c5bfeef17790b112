/*
 * Keeps a native pointer in a HandleRef, exposes it through getCPtr and never frees it.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

public class SWIGTYPE_p_iMS__ListBaseT_iMS__CompensationPointSpecification_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_iMS__ListBaseT_iMS__CompensationPointSpecification_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_iMS__ListBaseT_iMS__CompensationPointSpecification_t__iterator() {
    // Derived types start with a zero pointer and no wrapper object.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_iMS__ListBaseT_iMS__CompensationPointSpecification_t__iterator obj) {
    // Null in, zero pointer out.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
