/*
 * Wraps a native clock-generator settings object so .NET code can read and write its fields. Every
 * property forwards straight to a matching iMSNETlibPINVOKE call on the held native pointer, so no
 * values are cached on the managed side. The public constructor creates and owns a fresh native
 * object, while the internal constructor wraps an existing pointer with whatever ownership the
 * caller passes. Dispose or the finalizer deletes the native object at most once, and only if this
 * wrapper owns it.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class ClockGenConfiguration : IDisposable {
  /// <summary>
  /// Native pointer held in a HandleRef with this wrapper, so the wrapper stays reachable during
  /// each native call. It is reset to zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. It is cleared before the delete, so
  /// a repeated Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal ClockGenConfiguration(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ClockGenConfiguration obj) {
    // A null wrapper maps to a zero pointer, so passing null to a native call hands it a null
    // object rather than throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ClockGenConfiguration() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises concurrent Dispose calls. The zero-handle test turns every call after
    // the first into a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ClockGenConfiguration(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Frequency ClockFreq {
    set {
      iMSNETlibPINVOKE.ClockGenConfiguration_ClockFreq_set(swigCPtr, Frequency.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ClockGenConfiguration_ClockFreq_get(swigCPtr);
      // The returned Frequency is built with ownership false, so disposing it never deletes the
      // native field. A zero pointer gives null.
      Frequency ret = (cPtr == IntPtr.Zero) ? null : new Frequency(cPtr, false);
      return ret;
    } 
  }

  public Degrees OscPhase {
    set {
      iMSNETlibPINVOKE.ClockGenConfiguration_OscPhase_set(swigCPtr, Degrees.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ClockGenConfiguration_OscPhase_get(swigCPtr);
      Degrees ret = (cPtr == IntPtr.Zero) ? null : new Degrees(cPtr, false);
      return ret;
    } 
  }

  public Percent DutyCycle {
    set {
      iMSNETlibPINVOKE.ClockGenConfiguration_DutyCycle_set(swigCPtr, Percent.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ClockGenConfiguration_DutyCycle_get(swigCPtr);
      Percent ret = (cPtr == IntPtr.Zero) ? null : new Percent(cPtr, false);
      return ret;
    } 
  }

  public bool AlwaysOn {
    set {
      iMSNETlibPINVOKE.ClockGenConfiguration_AlwaysOn_set(swigCPtr, value);
    } 
    get {
      bool ret = iMSNETlibPINVOKE.ClockGenConfiguration_AlwaysOn_get(swigCPtr);
      return ret;
    } 
  }

  public bool GenerateTrigger {
    set {
      iMSNETlibPINVOKE.ClockGenConfiguration_GenerateTrigger_set(swigCPtr, value);
    } 
    get {
      bool ret = iMSNETlibPINVOKE.ClockGenConfiguration_GenerateTrigger_get(swigCPtr);
      return ret;
    } 
  }

  public Polarity ClockPolarity {
    set {
      // The enum is sent as its int value. The getter casts the int back without checking that it
      // names a defined Polarity member.
      iMSNETlibPINVOKE.ClockGenConfiguration_ClockPolarity_set(swigCPtr, (int)value);
    } 
    get {
      Polarity ret = (Polarity)iMSNETlibPINVOKE.ClockGenConfiguration_ClockPolarity_get(swigCPtr);
      return ret;
    } 
  }

  public Polarity TrigPolarity {
    set {
      iMSNETlibPINVOKE.ClockGenConfiguration_TrigPolarity_set(swigCPtr, (int)value);
    } 
    get {
      Polarity ret = (Polarity)iMSNETlibPINVOKE.ClockGenConfiguration_TrigPolarity_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Chains to the internal constructor with ownership true, so Dispose or the finalizer deletes
  /// the object created here.
  /// </summary>
  public ClockGenConfiguration() : this(iMSNETlibPINVOKE.new_ClockGenConfiguration(), true) {
  }

}

}
