/*
 * Base wrapper for native connection settings; CS_ETH and CS_RS422 derive from it and override
 * Ident and both ProcessData calls. IMSSystem passes this class's handle to the native side when
 * applying or retrieving settings, so a derived object always goes over as the upcast pointer
 * stored here.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class IConnectionSettings : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived classes share it: their Dispose clears it before this class's Dispose
  /// runs, which keeps the native object from being deleted twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal IConnectionSettings(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IConnectionSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionSettings() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serialises concurrent calls, so only one can pass the handle check and reach the
  /// delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_IConnectionSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual string Ident() {
    string ret = iMSNETlibPINVOKE.IConnectionSettings_Ident(swigCPtr);
    return ret;
  }

  public virtual void ProcessData(ByteVector data) {
    iMSNETlibPINVOKE.IConnectionSettings_ProcessData__SWIG_0(swigCPtr, ByteVector.getCPtr(data));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ByteVector ProcessData() {
    ByteVector ret = new ByteVector(iMSNETlibPINVOKE.IConnectionSettings_ProcessData__SWIG_1(swigCPtr), false);
    return ret;
  }

}

}
