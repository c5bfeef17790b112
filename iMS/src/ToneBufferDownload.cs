/*
 * Wraps a native download job tied to one system and one tone buffer. Construct it with both,
 * optionally subscribe handlers for its event messages, then call StartDownload; Store is a
 * separate call that takes a file name. All work happens natively through the held handle, which
 * Dispose or the finalizer releases once. A null system or buffer reaches native code as a zero
 * handle.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Sends one tone buffer to the device, and can store it.
/// </summary>
public class ToneBufferDownload : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Owner flag, cleared before the native delete so a later Dispose or finalizer call does
  /// nothing.
  /// </summary>
  protected bool swigCMemOwn;

  internal ToneBufferDownload(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ToneBufferDownload obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ToneBufferDownload() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ToneBufferDownload(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ToneBufferDownload(IMSSystem ims, ToneBuffer tbl) : this(iMSNETlibPINVOKE.new_ToneBufferDownload(IMSSystem.getCPtr(ims), ToneBuffer.getCPtr(tbl)), true) {
    // Errors raised while the native side builds the job are rethrown here, so the caller never
    // receives the object.
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool StartDownload() {
    bool ret = iMSNETlibPINVOKE.ToneBufferDownload_StartDownload(swigCPtr);
    return ret;
  }

  public void ToneBufferDownloadEventSubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.ToneBufferDownload_ToneBufferDownloadEventSubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }

  public void ToneBufferDownloadEventUnsubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.ToneBufferDownload_ToneBufferDownloadEventUnsubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }

  public int Store(FileDefault def, string FileName) {
    // The FileDefault value is passed as its int, and the returned int comes straight from native
    // code.
    int ret = iMSNETlibPINVOKE.ToneBufferDownload_Store(swigCPtr, (int)def, FileName);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
