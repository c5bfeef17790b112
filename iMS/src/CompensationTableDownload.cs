/*
 * Sends one compensation table to a connected system, either for every RF channel or, through the
 * three-argument constructor, for a single channel. After construction, StartDownload begins the
 * transfer, StartVerify starts verification, and GetVerifyError returns an int from the native
 * side. Progress is reported to handlers subscribed by message number. Store passes a FileDefault
 * choice and a file name to the native object.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class CompensationTableDownload : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper created the native object and must delete it. Dispose clears it, so the
  /// delete runs only once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CompensationTableDownload(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CompensationTableDownload obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CompensationTableDownload() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once the native object is released here, the finalizer has nothing left to do, so it is
    // suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_CompensationTableDownload(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CompensationTableDownload(IMSSystem ims, CompensationTable tbl) : this(iMSNETlibPINVOKE.new_CompensationTableDownload(IMSSystem.getCPtr(ims), CompensationTable.getCPtr(tbl)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the table for one RF channel rather than for all of them.
  /// </summary>
  public CompensationTableDownload(IMSSystem ims, CompensationTable tbl, RFChannel chan) : this(iMSNETlibPINVOKE.new_CompensationTableDownload__SWIG_1(IMSSystem.getCPtr(ims), CompensationTable.getCPtr(tbl), RFChannel.getCPtr(chan)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool StartDownload() {
    // Both start calls return only the native boolean and check no pending exception, so a native
    // error appears only as false.
    bool ret = iMSNETlibPINVOKE.CompensationTableDownload_StartDownload(swigCPtr);
    return ret;
  }

  public bool StartVerify() {
    bool ret = iMSNETlibPINVOKE.CompensationTableDownload_StartVerify(swigCPtr);
    return ret;
  }

  public int GetVerifyError() {
    int ret = iMSNETlibPINVOKE.CompensationTableDownload_GetVerifyError(swigCPtr);
    return ret;
  }

  public void CompensationTableDownloadEventSubscribe(int message, IEventHandler handler) {
    // Registers the handler's native pointer under the given message number; unsubscribing takes
    // the same message and handler pair.
    iMSNETlibPINVOKE.CompensationTableDownload_CompensationTableDownloadEventSubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }

  public void CompensationTableDownloadEventUnsubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.CompensationTableDownload_CompensationTableDownloadEventUnsubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }

  public int Store(FileDefault def, string FileName) {
    // The enum is cast to int for marshalling. The int result is the native return value, and a
    // pending native error is rethrown.
    int ret = iMSNETlibPINVOKE.CompensationTableDownload_Store(swigCPtr, (int)def, FileName);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
