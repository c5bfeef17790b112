/*
 * Carries a raw native pointer as a HandleRef so native calls receive it while the wrapper stays
 * reachable.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

public class SWIGTYPE_p_TBArray__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_TBArray__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives subclasses a zero pointer with no owner object.
  /// </summary>
  protected SWIGTYPE_p_TBArray__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_TBArray__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
