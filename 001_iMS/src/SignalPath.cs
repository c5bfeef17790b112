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
}

}
