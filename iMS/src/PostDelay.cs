/*
 * Wraps a native post-delay object behind a handle: the public constructor creates and owns it,
 * count reads its stored value back, and Dispose or the finalizer frees it at most once.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The delay after each image, held natively as a count of tenths of a millisecond
/// (PostDelayRatio).
/// </summary>
public class PostDelay : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object, and cleared before the delete so
  /// the object is never freed twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal PostDelay(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PostDelay obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PostDelay() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_PostDelay(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The ushort r passes straight to the native constructor, so 5 stands for 0.5 ms.
  /// </summary>
  public PostDelay(ushort r) : this(iMSNETlibPINVOKE.new_PostDelay(r), true) {
  }

  public ushort count() {
    ushort ret = iMSNETlibPINVOKE.PostDelay_count(swigCPtr);
    return ret;
  }
}

}
