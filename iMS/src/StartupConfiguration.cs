/*
 * Mirrors a native startup-settings object field by field. Each property getter and setter is a
 * direct iMSNETlibPINVOKE call on the held pointer, so reads reflect the native value and the only
 * managed state is the pointer and the ownership flag. Bool, byte and uint values pass unchanged,
 * and enums are cast to int and back. Percent, Degrees and kHz values pass as native pointers, and
 * their getters return non-owning wrappers. The public constructor creates an owned native object,
 * which Dispose or the finalizer deletes once.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

/**
 * Startup Configuration parameters.
 */
public class StartupConfiguration : IDisposable {
  /// <summary>
  /// Held in a HandleRef with this object so the wrapper isn't collected mid-call. Dispose sets it
  /// to zero, after which every property passes a zero pointer to its native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Being protected, a derived class can read or change it. It is set false before deleting, so
  /// only the first owning Dispose frees the native object.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer a native call handed back. With cMemoryOwn false this wrapper never deletes
  /// it; with true, Dispose becomes responsible.
  /// </summary>
  internal StartupConfiguration(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null yields a zero pointer instead of a NullReferenceException, and the setters rely on this
  /// when given a null value.
  /// </summary>
  internal static HandleRef getCPtr(StartupConfiguration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer path passes false. Dispose(bool) never reads the flag, so both paths do the same
  /// release.
  /// </summary>
  ~StartupConfiguration() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // SuppressFinalize runs after the release, so the finalizer won't repeat it.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance lets concurrent Dispose calls release at most once. A non-owning
    // wrapper just drops its pointer without deleting.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_StartupConfiguration(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The setter passes the Percent's native pointer, so a null value reaches the native setter as a
  /// zero pointer. The getter wraps the result without ownership and returns null only when the
  /// native call yields zero.
  /// </summary>
  public Percent RFAmplitudeWiper1 {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_RFAmplitudeWiper1_set(swigCPtr, Percent.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.StartupConfiguration_RFAmplitudeWiper1_get(swigCPtr);
      Percent ret = (cPtr == IntPtr.Zero) ? null : new Percent(cPtr, false);
      return ret;
    } 
  }

  public Percent RFAmplitudeWiper2 {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_RFAmplitudeWiper2_set(swigCPtr, Percent.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.StartupConfiguration_RFAmplitudeWiper2_get(swigCPtr);
      Percent ret = (cPtr == IntPtr.Zero) ? null : new Percent(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Uses the same Percent pattern as the two wiper properties, stored in its own native field.
  /// </summary>
  public Percent DDSPower {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_DDSPower_set(swigCPtr, Percent.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.StartupConfiguration_DDSPower_get(swigCPtr);
      Percent ret = (cPtr == IntPtr.Zero) ? null : new Percent(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The enum is set as its int value. The getter's cast accepts any int, so an undefined native
  /// value becomes an undefined SignalPath.AmplitudeControl rather than an error.
  /// </summary>
  public SignalPath.AmplitudeControl AmplitudeControlSource {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_AmplitudeControlSource_set(swigCPtr, (int)value);
    } 
    get {
      SignalPath.AmplitudeControl ret = (SignalPath.AmplitudeControl)iMSNETlibPINVOKE.StartupConfiguration_AmplitudeControlSource_get(swigCPtr);
      return ret;
    } 
  }

  public bool RFGate {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_RFGate_set(swigCPtr, value);
    } 
    get {
      bool ret = iMSNETlibPINVOKE.StartupConfiguration_RFGate_get(swigCPtr);
      return ret;
    } 
  }

  public bool RFBias12 {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_RFBias12_set(swigCPtr, value);
    } 
    get {
      bool ret = iMSNETlibPINVOKE.StartupConfiguration_RFBias12_get(swigCPtr);
      return ret;
    } 
  }

  public bool RFBias34 {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_RFBias34_set(swigCPtr, value);
    } 
    get {
      bool ret = iMSNETlibPINVOKE.StartupConfiguration_RFBias34_get(swigCPtr);
      return ret;
    } 
  }

  public bool ExtEquipmentEnable {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_ExtEquipmentEnable_set(swigCPtr, value);
    } 
    get {
      bool ret = iMSNETlibPINVOKE.StartupConfiguration_ExtEquipmentEnable_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// LTB and Image each have an amplitude and a phase SignalPath.Compensation property, four
  /// separate native fields in all, using the same int cast.
  /// </summary>
  public SignalPath.Compensation LTBUseAmplitudeCompensation {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_LTBUseAmplitudeCompensation_set(swigCPtr, (int)value);
    } 
    get {
      SignalPath.Compensation ret = (SignalPath.Compensation)iMSNETlibPINVOKE.StartupConfiguration_LTBUseAmplitudeCompensation_get(swigCPtr);
      return ret;
    } 
  }

  public SignalPath.Compensation LTBUsePhaseCompensation {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_LTBUsePhaseCompensation_set(swigCPtr, (int)value);
    } 
    get {
      SignalPath.Compensation ret = (SignalPath.Compensation)iMSNETlibPINVOKE.StartupConfiguration_LTBUsePhaseCompensation_get(swigCPtr);
      return ret;
    } 
  }

  public SignalPath.ToneBufferControl LTBControlSource {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_LTBControlSource_set(swigCPtr, (int)value);
    } 
    get {
      SignalPath.ToneBufferControl ret = (SignalPath.ToneBufferControl)iMSNETlibPINVOKE.StartupConfiguration_LTBControlSource_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The byte passes unchanged, so the type limits values to 0–255. No check against any tone count
  /// happens here.
  /// </summary>
  public byte LocalToneIndex {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_LocalToneIndex_set(swigCPtr, value);
    } 
    get {
      byte ret = iMSNETlibPINVOKE.StartupConfiguration_LocalToneIndex_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The per-channel Degrees properties Ch1 to Ch4 are separate native fields. Each setter sends a
  /// pointer, and each getter returns a non-owning wrapper or null.
  /// </summary>
  public Degrees PhaseTuneCh1 {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_PhaseTuneCh1_set(swigCPtr, Degrees.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.StartupConfiguration_PhaseTuneCh1_get(swigCPtr);
      Degrees ret = (cPtr == IntPtr.Zero) ? null : new Degrees(cPtr, false);
      return ret;
    } 
  }

  public Degrees PhaseTuneCh2 {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_PhaseTuneCh2_set(swigCPtr, Degrees.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.StartupConfiguration_PhaseTuneCh2_get(swigCPtr);
      Degrees ret = (cPtr == IntPtr.Zero) ? null : new Degrees(cPtr, false);
      return ret;
    } 
  }

  public Degrees PhaseTuneCh3 {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_PhaseTuneCh3_set(swigCPtr, Degrees.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.StartupConfiguration_PhaseTuneCh3_get(swigCPtr);
      Degrees ret = (cPtr == IntPtr.Zero) ? null : new Degrees(cPtr, false);
      return ret;
    } 
  }

  public Degrees PhaseTuneCh4 {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_PhaseTuneCh4_set(swigCPtr, Degrees.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.StartupConfiguration_PhaseTuneCh4_get(swigCPtr);
      Degrees ret = (cPtr == IntPtr.Zero) ? null : new Degrees(cPtr, false);
      return ret;
    } 
  }

  public bool ChannelReversal {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_ChannelReversal_set(swigCPtr, value);
    } 
    get {
      bool ret = iMSNETlibPINVOKE.StartupConfiguration_ChannelReversal_get(swigCPtr);
      return ret;
    } 
  }

  public SignalPath.Compensation ImageUseAmplitudeCompensation {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_ImageUseAmplitudeCompensation_set(swigCPtr, (int)value);
    } 
    get {
      SignalPath.Compensation ret = (SignalPath.Compensation)iMSNETlibPINVOKE.StartupConfiguration_ImageUseAmplitudeCompensation_get(swigCPtr);
      return ret;
    } 
  }

  public SignalPath.Compensation ImageUsePhaseCompensation {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_ImageUsePhaseCompensation_set(swigCPtr, (int)value);
    } 
    get {
      SignalPath.Compensation ret = (SignalPath.Compensation)iMSNETlibPINVOKE.StartupConfiguration_ImageUsePhaseCompensation_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Stored as a SystemFunc.UpdateClockSource through the usual int cast in both directions.
  /// </summary>
  public SystemFunc.UpdateClockSource upd_clk {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_upd_clk_set(swigCPtr, (int)value);
    } 
    get {
      SystemFunc.UpdateClockSource ret = (SystemFunc.UpdateClockSource)iMSNETlibPINVOKE.StartupConfiguration_upd_clk_get(swigCPtr);
      return ret;
    } 
  }

  public bool XYCompEnable {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_XYCompEnable_set(swigCPtr, value);
    } 
    get {
      bool ret = iMSNETlibPINVOKE.StartupConfiguration_XYCompEnable_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The green, yellow and red LED properties each hold their own Auxiliary.LED_SOURCE, sent and
  /// read as an int.
  /// </summary>
  public Auxiliary.LED_SOURCE LEDGreen {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_LEDGreen_set(swigCPtr, (int)value);
    } 
    get {
      Auxiliary.LED_SOURCE ret = (Auxiliary.LED_SOURCE)iMSNETlibPINVOKE.StartupConfiguration_LEDGreen_get(swigCPtr);
      return ret;
    } 
  }

  public Auxiliary.LED_SOURCE LEDYellow {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_LEDYellow_set(swigCPtr, (int)value);
    } 
    get {
      Auxiliary.LED_SOURCE ret = (Auxiliary.LED_SOURCE)iMSNETlibPINVOKE.StartupConfiguration_LEDYellow_get(swigCPtr);
      return ret;
    } 
  }

  public Auxiliary.LED_SOURCE LEDRed {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_LEDRed_set(swigCPtr, (int)value);
    } 
    get {
      Auxiliary.LED_SOURCE ret = (Auxiliary.LED_SOURCE)iMSNETlibPINVOKE.StartupConfiguration_LEDRed_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The byte is written and read as is, so all 256 values reach the native field without masking.
  /// </summary>
  public byte GPOutput {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_GPOutput_set(swigCPtr, value);
    } 
    get {
      byte ret = iMSNETlibPINVOKE.StartupConfiguration_GPOutput_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The SystemFunc.NHFLocalReset value crosses as an int, and the getter does not validate the
  /// cast back.
  /// </summary>
  public SystemFunc.NHFLocalReset ResetOnUnhealthy {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_ResetOnUnhealthy_set(swigCPtr, (int)value);
    } 
    get {
      SystemFunc.NHFLocalReset ret = (SystemFunc.NHFLocalReset)iMSNETlibPINVOKE.StartupConfiguration_ResetOnUnhealthy_get(swigCPtr);
      return ret;
    } 
  }

  public bool CommsHealthyCheckEnabled {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_CommsHealthyCheckEnabled_set(swigCPtr, value);
    } 
    get {
      bool ret = iMSNETlibPINVOKE.StartupConfiguration_CommsHealthyCheckEnabled_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The uint passes unchanged, so the type bounds the value to 0 through 4,294,967,295
  /// milliseconds. No clamping or unit conversion happens here.
  /// </summary>
  public uint CommsHealthyCheckTimerMilliseconds {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_CommsHealthyCheckTimerMilliseconds_set(swigCPtr, value);
    } 
    get {
      uint ret = iMSNETlibPINVOKE.StartupConfiguration_CommsHealthyCheckTimerMilliseconds_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The digital, analog A and analog B sync sources share the SignalPath.SYNC_SRC enum but are
  /// stored in three separate native fields.
  /// </summary>
  public SignalPath.SYNC_SRC SyncDigitalSource {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_SyncDigitalSource_set(swigCPtr, (int)value);
    } 
    get {
      SignalPath.SYNC_SRC ret = (SignalPath.SYNC_SRC)iMSNETlibPINVOKE.StartupConfiguration_SyncDigitalSource_get(swigCPtr);
      return ret;
    } 
  }

  public SignalPath.SYNC_SRC SyncAnalogASource {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_SyncAnalogASource_set(swigCPtr, (int)value);
    } 
    get {
      SignalPath.SYNC_SRC ret = (SignalPath.SYNC_SRC)iMSNETlibPINVOKE.StartupConfiguration_SyncAnalogASource_get(swigCPtr);
      return ret;
    } 
  }

  public SignalPath.SYNC_SRC SyncAnalogBSource {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_SyncAnalogBSource_set(swigCPtr, (int)value);
    } 
    get {
      SignalPath.SYNC_SRC ret = (SignalPath.SYNC_SRC)iMSNETlibPINVOKE.StartupConfiguration_SyncAnalogBSource_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The SystemFunc.PLLLockReference mode crosses as an int like the other enums.
  /// </summary>
  public SystemFunc.PLLLockReference PLLMode {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_PLLMode_set(swigCPtr, (int)value);
    } 
    get {
      SystemFunc.PLLLockReference ret = (SystemFunc.PLLLockReference)iMSNETlibPINVOKE.StartupConfiguration_PLLMode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The kHz value crosses as a native pointer, and a null value becomes a zero pointer. The getter
  /// returns a non-owning kHz wrapper, or null for a zero pointer.
  /// </summary>
  public kHz ExtClockFrequency {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_ExtClockFrequency_set(swigCPtr, kHz.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.StartupConfiguration_ExtClockFrequency_get(swigCPtr);
      kHz ret = (cPtr == IntPtr.Zero) ? null : new kHz(cPtr, false);
      return ret;
    } 
  }

  public bool PhaseAccClear {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_PhaseAccClear_set(swigCPtr, value);
    } 
    get {
      bool ret = iMSNETlibPINVOKE.StartupConfiguration_PhaseAccClear_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native object and owns it, so disposing this wrapper deletes it. Properties read
  /// before any setter return whatever the native constructor stored.
  /// </summary>
  public StartupConfiguration() : this(iMSNETlibPINVOKE.new_StartupConfiguration(), true) {
  }

}

}
