/*
 * Wraps an untyped native pointer so C# code can hold it and pass it back to native calls through
 * getCPtr.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

public class SWIGTYPE_p_iMS__DequeBaseT_iMS__ImagePoint_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_iMS__DequeBaseT_iMS__ImagePoint_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_iMS__DequeBaseT_iMS__ImagePoint_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_iMS__DequeBaseT_iMS__ImagePoint_t__iterator obj) {
    // Null yields a zero HandleRef, not an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
