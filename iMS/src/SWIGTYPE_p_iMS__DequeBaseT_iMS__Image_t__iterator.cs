/*
 * Pairs a native pointer with its managed wrapper in a HandleRef; the class never frees the native
 * memory.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

public class SWIGTYPE_p_iMS__DequeBaseT_iMS__Image_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_iMS__DequeBaseT_iMS__Image_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_iMS__DequeBaseT_iMS__Image_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_iMS__DequeBaseT_iMS__Image_t__iterator obj) {
    // Passing null sends IntPtr.Zero to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
