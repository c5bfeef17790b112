namespace iMS {
using System;
using System.Runtime.InteropServices;

/*! \brief This class defines system functionality and relates primarily to the IMS structure */
public class SystemFunc : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SystemFunc(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SystemFunc obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SystemFunc() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Follows the same disposal rules as the other wrappers: the lock guards against the finalizer,
  /// a cleared handle makes repeat calls no-ops, and only an owned object is deleted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_SystemFunc(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native object is created and owned by this wrapper before the pending check runs; a native
  /// error during construction is rethrown here.
  /// </summary>
  public SystemFunc(IMSSystem ims) : this(iMSNETlibPINVOKE.new_SystemFunc(IMSSystem.getCPtr(ims)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ClearNHF() {
    bool ret = iMSNETlibPINVOKE.SystemFunc_ClearNHF(swigCPtr);
    return ret;
  }

  /// <summary>
  /// milliSeconds is forwarded without a range check here, and reset is sent as its enum number.
  /// </summary>
  public bool ConfigureNHF(bool Enabled, int milliSeconds, SystemFunc.NHFLocalReset reset) {
    bool ret = iMSNETlibPINVOKE.SystemFunc_ConfigureNHF(swigCPtr, Enabled, milliSeconds, (int)reset);
    return ret;
  }

  public bool EnableAmplifier(bool en) {
    bool ret = iMSNETlibPINVOKE.SystemFunc_EnableAmplifier(swigCPtr, en);
    return ret;
  }

  public bool EnableExternal(bool enable) {
    bool ret = iMSNETlibPINVOKE.SystemFunc_EnableExternal(swigCPtr, enable);
    return ret;
  }

  /// <summary>
  /// Each flag covers a pair of channels, so one call sets all four.
  /// </summary>
  public bool EnableRFChannels(bool chan1_2, bool chan3_4) {
    bool ret = iMSNETlibPINVOKE.SystemFunc_EnableRFChannels(swigCPtr, chan1_2, chan3_4);
    return ret;
  }

  public bool GetChecksumErrorCount(bool Reset) {
    bool ret = iMSNETlibPINVOKE.SystemFunc_GetChecksumErrorCount__SWIG_0(swigCPtr, Reset);
    return ret;
  }

  /// <summary>
  /// Leaves the reset choice to the native default.
  /// </summary>
  public bool GetChecksumErrorCount() {
    bool ret = iMSNETlibPINVOKE.SystemFunc_GetChecksumErrorCount__SWIG_1(swigCPtr);
    return ret;
  }

/* Defines the control sources for the DDS update clock */
  public enum UpdateClockSource {
    /// <summary>
    /// These numbers must match the native enum, because the value is sent as an int.
    /// </summary>
    INTERNAL = 0,
    EXTERNAL = 1
  }

  public bool SetDDSUpdateClockSource(SystemFunc.UpdateClockSource src) {
    bool ret = iMSNETlibPINVOKE.SystemFunc_SetDDSUpdateClockSource__SWIG_0(swigCPtr, (int)src);
    return ret;
  }

  /// <summary>
  /// Uses the native default source when none is given.
  /// </summary>
  public bool SetDDSUpdateClockSource() {
    bool ret = iMSNETlibPINVOKE.SystemFunc_SetDDSUpdateClockSource__SWIG_1(swigCPtr);
    return ret;
  }

  public bool StoreStartupConfig(StartupConfiguration cfg) {
    bool ret = iMSNETlibPINVOKE.SystemFunc_StoreStartupConfig(swigCPtr, StartupConfiguration.getCPtr(cfg));
    // Only calls that take a wrapped object check for a pending native error; the others return
    // the native bool as is.
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public enum TemperatureSensor {
    TEMP_SENSOR_1 = 0,
    TEMP_SENSOR_2 = 1
  }

  public bool ReadSystemTemperature(SystemFunc.TemperatureSensor sensor) {
    bool ret = iMSNETlibPINVOKE.SystemFunc_ReadSystemTemperature(swigCPtr, (int)sensor);
    return ret;
  }

  public enum NHFLocalReset {
    NO_ACTION = 0,
    RESET_ON_COMMS_UNHEALTHY = 1
  }

/*
 Defines how the DDS clock PLL is locked/referenced.

 INTERNAL - The DDS clock is sourced from the internal crystal oscillator (No external reference used).
 EXTERNAL_FIXED - The user configures a specific frequency that is expected on the SYS_REF input.
 EXTERNAL_AUTO - If a clock signal is present on the SYS_REF input, the PLL automatically locks to that reference.
 If no signal is present (i.e. loss of lock) then the dynamic PLL configuration is reset and the DDS clock is sourced from the internal crystal osc.
 EXTERNAL_FAILOVER - If a stable signal is present for a short period of time, the PLL locks to that reference signal.
 If the external input signal is present then suddenly lost for a longer time period, the DDS clock is switched over to the local crystal oscillator for a short period.
 The DDS system will then resume using the external reference.
*/
  public enum PLLLockReference {
    INTERNAL=0,
    EXTERNAL_FIXED=1,
    EXTERNAL_AUTO=2,
    EXTERNAL_FAILOVER=3
  }

  /// <summary>
  /// ExternalFixedFreq is the frequency EXTERNAL_FIXED expects on SYS_REF; the overload below sends
  /// no frequency.
  /// </summary>
  public bool SetClockReferenceMode(SystemFunc.PLLLockReference mode, kHz ExternalFixedFreq) {
    bool ret = iMSNETlibPINVOKE.SystemFunc_SetClockReferenceMode__SWIG_0(swigCPtr, (int)mode, kHz.getCPtr(ExternalFixedFreq));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetClockReferenceMode(SystemFunc.PLLLockReference mode) {
    bool ret = iMSNETlibPINVOKE.SystemFunc_SetClockReferenceMode__SWIG_1(swigCPtr, (int)mode);
    return ret;
  }

/*
   Indicates the current state of the DDS Clock PLL.

   EXTERNAL_NOSIGNAL - Indicates that no external signal is present at the SYS_REF input.
   INTERNAL_UNLOCKED - The internal clock reference is not locked to an external signal.
   INTERNAL_LOCKED - The internal clock reference is locked to the internal crystal oscillator.
   EXTERNAL_VALID_UNLOCKED - A valid signal is detected on the SYS_REF input, but the DDS PLL is not locked to it.
   EXTERNAL_LOCKED - The internal PLL is locked to the external reference on the SYS_REF input.
 */
  public enum PLLLockStatus {
    /// <summary>
    /// The values are not contiguous. Keep them as they stand, since enums here cross to native
    /// code as plain numbers.
    /// </summary>
    EXTERNAL_NOSIGNAL=0,
    INTERNAL_UNLOCKED=4,
    INTERNAL_LOCKED=5,
    EXTERNAL_VALID_UNLOCKED=8,
    EXTERNAL_LOCKED=9
  }

  public bool GetClockReferenceStatus() {
    bool ret = iMSNETlibPINVOKE.SystemFunc_GetClockReferenceStatus(swigCPtr);
    return ret;
  }

  public bool GetClockReferenceFrequency() {
    bool ret = iMSNETlibPINVOKE.SystemFunc_GetClockReferenceFrequency(swigCPtr);
    return ret;
  }

  public bool GetClockReferenceMode() {
    bool ret = iMSNETlibPINVOKE.SystemFunc_GetClockReferenceMode(swigCPtr);
    return ret;
  }

  public bool ConfigureClockGenerator(ClockGenConfiguration cfg) {
    bool ret = iMSNETlibPINVOKE.SystemFunc_ConfigureClockGenerator(swigCPtr, ClockGenConfiguration.getCPtr(cfg));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ClockGenConfiguration GetClockGenConfiguration() {
    // Wrapped without ownership, so disposing the result does not free the native configuration.
    ClockGenConfiguration ret = new ClockGenConfiguration(iMSNETlibPINVOKE.SystemFunc_GetClockGenConfiguration(swigCPtr), false);
    return ret;
  }

  public bool DisableClockGenerator() {
    bool ret = iMSNETlibPINVOKE.SystemFunc_DisableClockGenerator(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The handler is passed as a native pointer; a null handler becomes a zero pointer rather than
  /// an exception.
  /// </summary>
  public void SystemFuncEventSubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.SystemFunc_SystemFuncEventSubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }

  public void SystemFuncEventUnsubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.SystemFunc_SystemFuncEventUnsubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }

}

}
