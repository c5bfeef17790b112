/*
 * Wraps a raw native pointer in a HandleRef, which getCPtr returns for native calls; the type adds
 * no behaviour beyond that.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

public class SWIGTYPE_p_iMS__ListBaseT_std__string_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_iMS__ListBaseT_std__string_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_iMS__ListBaseT_std__string_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_iMS__ListBaseT_std__string_t__iterator obj) {
    // A null argument yields IntPtr.Zero.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
