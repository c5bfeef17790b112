/*
 * Drives diagnostic requests on a native object built from an IMSSystem. Callers subscribe an
 * IEventHandler to integer message codes, then issue temperature, logged-hours or update requests,
 * each returning the native call's bool. Analog readings are read through GetDiagnosticsData.
 * Ownership and disposal follow the same owned-pointer pattern as the other wrappers.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class Diagnostics : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Diagnostics(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Diagnostics obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Diagnostics() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_Diagnostics(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Codes come in blocks of four, one code per channel: forward power is 0–3, reflected power 4–7
  /// and DC current 8–11. A code is block*4 + channel−1, so REFLECTED_POWER_CH3 is 1*4 + 2 = 6.
  /// </summary>
  public enum MEASURE {
    FORWARD_POWER_CH1 = 0,
    FORWARD_POWER_CH2 = 1,
    FORWARD_POWER_CH3 = 2,
    FORWARD_POWER_CH4 = 3,
    REFLECTED_POWER_CH1 = 4,
    REFLECTED_POWER_CH2 = 5,
    REFLECTED_POWER_CH3 = 6,
    REFLECTED_POWER_CH4 = 7,
    DC_CURRENT_CH1 = 8,
    DC_CURRENT_CH2 = 9,
    DC_CURRENT_CH3 = 10,
    DC_CURRENT_CH4 = 11
  }

  public enum TARGET {
    SYNTH = 0,
    AO_DEVICE = 1,
    RF_AMPLIFIER = 2
  }

  public Diagnostics(IMSSystem ims) : this(iMSNETlibPINVOKE.new_Diagnostics(IMSSystem.getCPtr(ims)), true) {
    // The this(...) chain has already stored an owned pointer when this check runs. A pending
    // native error is rethrown here as a managed exception.
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null handler is passed as a zero pointer. Unsubscribing takes the same message code and
  /// handler pair.
  /// </summary>
  public void DiagnosticsEventSubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.Diagnostics_DiagnosticsEventSubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }

  public void DiagnosticsEventUnsubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.Diagnostics_DiagnosticsEventUnsubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }

  /// <summary>
  /// The target goes as its int value (SYNTH 0, AO_DEVICE 1, RF_AMPLIFIER 2). Only the native
  /// call's bool comes back here, not a temperature.
  /// </summary>
  public bool GetTemperature(Diagnostics.TARGET tgt) {
    bool ret = iMSNETlibPINVOKE.Diagnostics_GetTemperature(swigCPtr, (int)tgt);
    return ret;
  }

  public bool GetLoggedHours(Diagnostics.TARGET tgt) {
    bool ret = iMSNETlibPINVOKE.Diagnostics_GetLoggedHours(swigCPtr, (int)tgt);
    return ret;
  }

  public bool UpdateDiagnostics() {
    bool ret = iMSNETlibPINVOKE.Diagnostics_UpdateDiagnostics(swigCPtr);
    return ret;
  }

  public AnalogData GetDiagnosticsData() {
    // Wrapped with ownership false, so disposing the AnalogData never deletes the native data.
    AnalogData ret = new AnalogData(iMSNETlibPINVOKE.Diagnostics_GetDiagnosticsData(swigCPtr), false);
    return ret;
  }
}
}
