namespace iMS {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The RF signal path of a system's synthesiser.
/// </summary>
public class SignalPath : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SignalPath(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SignalPath obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SignalPath() {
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
          iMSNETlibPINVOKE.delete_SignalPath(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The signal path of the system ims; each action returns false while ims is not open.
  /// </summary>
  public SignalPath(IMSSystem ims) : this(iMSNETlibPINVOKE.new_SignalPath(IMSSystem.getCPtr(ims)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool SetDDSPower(Percent power) {
    bool ret = iMSNETlibPINVOKE.SignalPath_SetDDSPower(swigCPtr, Percent.getCPtr(power));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetAmplitudeControl(SignalPath.AmplitudeControl src) {
    bool ret = iMSNETlibPINVOKE.SignalPath_SetAmplitudeControl(swigCPtr, (int)src);
    return ret;
  }

  public bool SetWiperPower(Percent wiper1, Percent wiper2) {
    bool ret = iMSNETlibPINVOKE.SignalPath_SetWiperPower(swigCPtr, Percent.getCPtr(wiper1), Percent.getCPtr(wiper2));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A channel of RFChannel.all sets every channel; one out of range throws ArgumentOutOfRangeException.
  /// </summary>
  public bool SetChannelPower(RFChannel chan, Percent power, SignalPath.PowerControl src) {
    bool ret = iMSNETlibPINVOKE.SignalPath_SetChannelPower(swigCPtr, RFChannel.getCPtr(chan), Percent.getCPtr(power), (int)src);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetPhaseTuning(RFChannel chan, Degrees phase) {
    bool ret = iMSNETlibPINVOKE.SignalPath_SetPhaseTuning(swigCPtr, RFChannel.getCPtr(chan), Degrees.getCPtr(phase));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetChannelReversal(bool reversed) {
    bool ret = iMSNETlibPINVOKE.SignalPath_SetChannelReversal(swigCPtr, reversed);
    return ret;
  }

  /// <summary>
  /// The tone plays until ClearTone().
  /// </summary>
  public bool SetCalibrationTone(FAP tone) {
    bool ret = iMSNETlibPINVOKE.SignalPath_SetCalibrationTone(swigCPtr, FAP.getCPtr(tone));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ClearTone() {
    bool ret = iMSNETlibPINVOKE.SignalPath_ClearTone(swigCPtr);
    return ret;
  }

  public bool HoldTone(RFChannel chan) {
    bool ret = iMSNETlibPINVOKE.SignalPath_HoldTone(swigCPtr, RFChannel.getCPtr(chan));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool FreeTone(RFChannel chan) {
    bool ret = iMSNETlibPINVOKE.SignalPath_FreeTone(swigCPtr, RFChannel.getCPtr(chan));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For RFChannel.all: whether every channel is held.
  /// </summary>
  public bool IsToneHeld(RFChannel chan) {
    bool ret = iMSNETlibPINVOKE.SignalPath_IsToneHeld(swigCPtr, RFChannel.getCPtr(chan));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The channel plays the sweep until ClearEnhancedTone().
  /// </summary>
  public bool SetEnhancedTone(RFChannel chan, SweepTone tone) {
    bool ret = iMSNETlibPINVOKE.SignalPath_SetEnhancedTone(swigCPtr, RFChannel.getCPtr(chan), SweepTone.getCPtr(tone));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// With manualTrigger, each sweep waits for its trigger; trig_chN triggers channel N's sweep now.
  /// </summary>
  public bool ControlEnhancedSweep(bool manualTrigger, bool trig_ch1, bool trig_ch2, bool trig_ch3, bool trig_ch4) {
    bool ret = iMSNETlibPINVOKE.SignalPath_ControlEnhancedSweep(swigCPtr, manualTrigger, trig_ch1, trig_ch2, trig_ch3, trig_ch4);
    return ret;
  }

  public bool ClearEnhancedTone() {
    bool ret = iMSNETlibPINVOKE.SignalPath_ClearEnhancedTone(swigCPtr);
    return ret;
  }

  public bool AssignSyncOutput(SignalPath.SYNC_SINK sink, SignalPath.SYNC_SRC src) {
    bool ret = iMSNETlibPINVOKE.SignalPath_AssignSyncOutput(swigCPtr, (int)sink, (int)src);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pulseMask has a bit set for each digital sync bit that puts out a pulse of pulseLength.
  /// </summary>
  public bool ConfigureSyncDigitalOutput(uint delay, uint pulseLength, uint pulseMask, bool invert) {
    bool ret = iMSNETlibPINVOKE.SignalPath_ConfigureSyncDigitalOutput(swigCPtr, delay, pulseLength, pulseMask, invert);
    return ret;
  }

  public bool SetChannelDelay(uint delay12, uint delay34) {
    bool ret = iMSNETlibPINVOKE.SignalPath_SetChannelDelay(swigCPtr, delay12, delay34);
    return ret;
  }

  public bool IsCalibrationTonePlaying() {
    bool ret = iMSNETlibPINVOKE.SignalPath_IsCalibrationTonePlaying(swigCPtr);
    return ret;
  }

  public bool IsEnhancedTonePlaying() {
    bool ret = iMSNETlibPINVOKE.SignalPath_IsEnhancedTonePlaying(swigCPtr);
    return ret;
  }

  public bool ClearPhase() {
    bool ret = iMSNETlibPINVOKE.SignalPath_ClearPhase(swigCPtr);
    return ret;
  }

  public bool AutoClearPhase(bool enable) {
    bool ret = iMSNETlibPINVOKE.SignalPath_AutoClearPhase(swigCPtr, enable);
    return ret;
  }

  /// <summary>
  /// Whether images play with the amplitude and the phase compensation tables applied.
  /// </summary>
  public bool SetImageCompensation(SignalPath.Compensation amplitude, SignalPath.Compensation phase) {
    bool ret = iMSNETlibPINVOKE.SignalPath_SetImageCompensation(swigCPtr, (int)amplitude, (int)phase);
    return ret;
  }

  /// <summary>
  /// Where the RF amplitude is set from: off, an external input, or one of the two wipers.
  /// </summary>
  public enum AmplitudeControl {
    OFF,
    EXTERNAL,
    WIPER_1,
    WIPER_2
  }

  /// <summary>
  /// Whether a compensation table is applied to the signal or bypassed.
  /// </summary>
  public enum Compensation {
    ACTIVE,
    BYPASS
  }

  /// <summary>
  /// Who selects the local tone buffer entry: the host, or external input lines.
  /// </summary>
  public enum ToneBufferControl {
    HOST,
    EXTERNAL,
    EXTERNAL_EXTENDED
  }

  /// <summary>
  /// The signal routed to a sync output.
  /// </summary>
  public enum SYNC_SRC {
    FREQUENCY_CH1,
    FREQUENCY_CH2,
    FREQUENCY_CH3,
    FREQUENCY_CH4,
    AMPLITUDE_CH1,
    AMPLITUDE_CH2,
    AMPLITUDE_CH3,
    AMPLITUDE_CH4,
    AMPLITUDE_PRE_COMP_CH1,
    AMPLITUDE_PRE_COMP_CH2,
    AMPLITUDE_PRE_COMP_CH3,
    AMPLITUDE_PRE_COMP_CH4,
    PHASE_CH1,
    PHASE_CH2,
    PHASE_CH3,
    PHASE_CH4,
    LOOKUP_FIELD_CH1,
    LOOKUP_FIELD_CH2,
    LOOKUP_FIELD_CH3,
    LOOKUP_FIELD_CH4,
    IMAGE_ANLG_A,
    IMAGE_ANLG_B,
    IMAGE_DIG
  }

  public enum ENCODER_MODE {
    QUADRATURE,
    CLOCK_DIRECTION
  }

  public enum VELOCITY_MODE {
    FAST,
    SLOW
  }

  public enum ENCODER_CHANNEL {
    CH_X,
    CH_Y
  }

  /// <summary>
  /// Where a channel's power is set from: its own level, or an external input.
  /// </summary>
  public enum PowerControl {
    INTERNAL,
    EXTERNAL
  }

  /// <summary>
  /// A sync output: analog A, analog B or digital.
  /// </summary>
  public enum SYNC_SINK {
    ANLG_A,
    ANLG_B,
    DIG
  }
}

}
