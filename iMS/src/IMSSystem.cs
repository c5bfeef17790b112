/*
 * Wraps a native system object that can be connected, disconnected, opened, given timeouts, and
 * asked for its controller, synthesiser and connection port. Connection settings travel through
 * ApplySettings and RetrieveSettings, which take any IConnectionSettings subclass and report the
 * native result as a bool. Ctlr and Synth return non-owning wrappers, so disposing them never
 * deletes the native components.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class IMSSystem : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IMSSystem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IMSSystem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMSSystem() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes only when owned, and zeroes the handle either way so a second call does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_IMSSystem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public void Connect() {
    iMSNETlibPINVOKE.IMSSystem_Connect(swigCPtr);
  }

  public void Disconnect() {
    iMSNETlibPINVOKE.IMSSystem_Disconnect(swigCPtr);
  }

  /// <summary>
  /// All four values go to the native side unchanged; no sign or range check happens here.
  /// </summary>
  public void SetTimeouts(int send_timeout_ms, int rx_timeout_ms, int free_timeout_ms, int discover_timeout_ms) {
    iMSNETlibPINVOKE.IMSSystem_SetTimeouts(swigCPtr, send_timeout_ms, rx_timeout_ms, free_timeout_ms, discover_timeout_ms);
  }

  public bool Open() {
    bool ret = iMSNETlibPINVOKE.IMSSystem_Open(swigCPtr);
    return ret;
  }

  public IMSController Ctlr() {
    // Built with ownership false, as is the synthesiser from Synth, so disposing the result never
    // deletes the native controller.
    IMSController ret = new IMSController(iMSNETlibPINVOKE.IMSSystem_Ctlr(swigCPtr), false);
    return ret;
  }

  public IMSSynthesiser Synth() {
    IMSSynthesiser ret = new IMSSynthesiser(iMSNETlibPINVOKE.IMSSystem_Synth(swigCPtr), false);
    return ret;
  }

  public string ConnPort() {
    string ret = iMSNETlibPINVOKE.IMSSystem_ConnPort(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A null rhs reaches the native side as a zero pointer through getCPtr; any exception the native
  /// comparison leaves pending is thrown here before the result is returned.
  /// </summary>
  public bool __eq__(IMSSystem rhs) {
    bool ret = iMSNETlibPINVOKE.IMSSystem___eq__(swigCPtr, IMSSystem.getCPtr(rhs));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ApplySettings(IConnectionSettings settings) {
    // IConnectionSettings.getCPtr reads the base-class handle, so a CS_ETH or CS_RS422 goes over
    // as the upcast pointer its base constructor stored.
    bool ret = iMSNETlibPINVOKE.IMSSystem_ApplySettings(swigCPtr, IConnectionSettings.getCPtr(settings));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool RetrieveSettings(IConnectionSettings settings) {
    // Uses the same base handle as ApplySettings, and any pending native exception is thrown
    // before the result returns.
    bool ret = iMSNETlibPINVOKE.IMSSystem_RetrieveSettings(swigCPtr, IConnectionSettings.getCPtr(settings));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native system object that this wrapper owns and deletes on Dispose or finalization.
  /// </summary>
  public IMSSystem() : this(iMSNETlibPINVOKE.new_IMSSystem(), true) {
  }

}

}
