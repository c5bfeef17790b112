/*
 * Wraps a native velocity configuration object behind a handle so .NET code can read and change
 * it. Each property get or set goes straight to the native fields through P/Invoke, and nothing is
 * cached on the managed side. The SetVelGain overloads work out the gain in native code from a
 * system, an encoder channel, an encoder frequency and a wanted frequency deviation. Dispose frees
 * the native object only when this wrapper owns it.
 */
namespace iMS {
using System;
using System.Runtime.InteropServices;

public class VelocityConfiguration : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for objects made by the public constructor. Dispose clears it before calling delete,
  /// so the native object is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal VelocityConfiguration(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native calls get a null pointer instead of a managed
  /// exception.
  /// </summary>
  internal static HandleRef getCPtr(VelocityConfiguration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VelocityConfiguration() {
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
          iMSNETlibPINVOKE.delete_VelocityConfiguration(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose call do nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SignalPath.ENCODER_MODE EncoderMode {
    set {
      iMSNETlibPINVOKE.VelocityConfiguration_EncoderMode_set(swigCPtr, (int)value);
    } 
    get {
      // The native int is cast to the enum unchecked, so a value with no matching member is kept
      // as a raw number.
      SignalPath.ENCODER_MODE ret = (SignalPath.ENCODER_MODE)iMSNETlibPINVOKE.VelocityConfiguration_EncoderMode_get(swigCPtr);
      return ret;
    } 
  }

  public SignalPath.VELOCITY_MODE VelocityMode {
    set {
      iMSNETlibPINVOKE.VelocityConfiguration_VelocityMode_set(swigCPtr, (int)value);
    } 
    get {
      SignalPath.VELOCITY_MODE ret = (SignalPath.VELOCITY_MODE)iMSNETlibPINVOKE.VelocityConfiguration_VelocityMode_get(swigCPtr);
      return ret;
    } 
  }

  public ushort TrackingLoopProportionCoeff {
    set {
      iMSNETlibPINVOKE.VelocityConfiguration_TrackingLoopProportionCoeff_set(swigCPtr, value);
    } 
    get {
      ushort ret = iMSNETlibPINVOKE.VelocityConfiguration_TrackingLoopProportionCoeff_get(swigCPtr);
      return ret;
    } 
  }

  public ushort TrackingLoopIntegrationCoeff {
    set {
      iMSNETlibPINVOKE.VelocityConfiguration_TrackingLoopIntegrationCoeff_set(swigCPtr, value);
    } 
    get {
      ushort ret = iMSNETlibPINVOKE.VelocityConfiguration_TrackingLoopIntegrationCoeff_get(swigCPtr);
      return ret;
    } 
  }

  public VelGain VelocityGain {
    set {
      iMSNETlibPINVOKE.VelocityConfiguration_VelocityGain_set(swigCPtr, VelGain.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.VelocityConfiguration_VelocityGain_get(swigCPtr);
      // The VelGain wrapper is made with ownership false, so disposing it never deletes the native
      // object.
      VelGain ret = (cPtr == IntPtr.Zero) ? null : new VelGain(cPtr, false);
      return ret;
    } 
  }

  public void SetVelGain(IMSSystem ims, SignalPath.ENCODER_CHANNEL chan, kHz EncoderFreq, MHz DesiredFreqDeviation, bool Reverse) {
    iMSNETlibPINVOKE.VelocityConfiguration_SetVelGain__SWIG_0(swigCPtr, IMSSystem.getCPtr(ims), (int)chan, kHz.getCPtr(EncoderFreq), MHz.getCPtr(DesiredFreqDeviation), Reverse);
    // Native errors are queued as pending and rethrown here as managed exceptions once the call
    // returns.
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVelGain(IMSSystem ims, SignalPath.ENCODER_CHANNEL chan, kHz EncoderFreq, MHz DesiredFreqDeviation) {
    iMSNETlibPINVOKE.VelocityConfiguration_SetVelGain__SWIG_1(swigCPtr, IMSSystem.getCPtr(ims), (int)chan, kHz.getCPtr(EncoderFreq), MHz.getCPtr(DesiredFreqDeviation));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes true, so this wrapper owns the new native object and Dispose or the finalizer frees it.
  /// </summary>
  public VelocityConfiguration() : this(iMSNETlibPINVOKE.new_VelocityConfiguration(), true) {
  }

}

}
