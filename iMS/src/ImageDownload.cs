/*
 * Wraps a native image-download object through iMSNETlibPINVOKE calls and keeps its pointer in a
 * HandleRef. Construction passes the system and image handles to the native constructor, then
 * rethrows any exception the native side left pending. SetFormat does the same check, but the
 * start, verify and event calls return native results without one. Explicit disposal and the
 * finalizer both delete the native object only when this wrapper owns it, then zero the handle.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class ImageDownload : IDisposable {
  /// <summary>
  /// Handle to the native object; HandleRef keeps this wrapper reachable while a native call is
  /// running, and it is zeroed on disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; it is cleared before deletion so a
  /// repeated Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal ImageDownload(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ImageDownload obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight into native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ImageDownload() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises concurrent Dispose calls, for example an explicit Dispose racing the
    // finalizer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ImageDownload(swigCPtr);
        }
        // The handle is zeroed even when it was not owned, so later Dispose calls skip the whole
        // block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Passes true for ownership, so disposing this object deletes its native counterpart.
  /// </summary>
  public ImageDownload(IMSSystem ims, iMSImage img) : this(iMSNETlibPINVOKE.new_ImageDownload(IMSSystem.getCPtr(ims), iMSImage.getCPtr(img)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetFormat(ImageFormat fmt) {
    iMSNETlibPINVOKE.ImageDownload_SetFormat(swigCPtr, ImageFormat.getCPtr(fmt));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool StartDownload() {
    bool ret = iMSNETlibPINVOKE.ImageDownload_StartDownload(swigCPtr);
    return ret;
  }

  public bool StartVerify() {
    bool ret = iMSNETlibPINVOKE.ImageDownload_StartVerify(swigCPtr);
    return ret;
  }

  public int GetVerifyError() {
    int ret = iMSNETlibPINVOKE.ImageDownload_GetVerifyError(swigCPtr);
    return ret;
  }

  public void ImageDownloadEventSubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.ImageDownload_ImageDownloadEventSubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }

  public void ImageDownloadEventUnsubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.ImageDownload_ImageDownloadEventUnsubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }

}

}
