/*
 * Wraps a native sweep-tone description made of a start and end FAP, up and down ramp durations, a
 * step count, a tone mode and a current-reference scaling. Its constructors create native objects
 * that this wrapper owns, including a copy built from another SweepTone. Calls that take or return
 * wrapped objects check for a pending native error and rethrow it after the call returns, while
 * the int and enum fields are passed straight through. The ramp properties convert between
 * TimeSpan and the native duration type in seconds.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

public class SweepTone : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SweepTone(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SweepTone obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SweepTone() {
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
          iMSNETlibPINVOKE.delete_SweepTone(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SweepTone() : this(iMSNETlibPINVOKE.new_SweepTone__SWIG_0(), true) {
  }

  public SweepTone(FAP tone) : this(iMSNETlibPINVOKE.new_SweepTone__SWIG_1(FAP.getCPtr(tone)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both enums are passed as their int values.
  /// </summary>
  public SweepTone(FAP start, FAP end, UnitFloatDuration up, UnitFloatDuration down, int steps, ENHANCED_TONE_MODE mode, DAC_CURRENT_REFERENCE scaling) : this(iMSNETlibPINVOKE.new_SweepTone__SWIG_2(FAP.getCPtr(start), FAP.getCPtr(end), UnitFloatDuration.getCPtr(up), UnitFloatDuration.getCPtr(down), steps, (int)mode, (int)scaling), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public SweepTone(SweepTone arg0) : this(iMSNETlibPINVOKE.new_SweepTone__SWIG_3(SweepTone.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public FAP start {
    set {
      iMSNETlibPINVOKE.SweepTone_start_set(swigCPtr, FAP.getCPtr(value));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The FAP is created without ownership, so disposing it does not free anything in the native
      // sweep tone.
      FAP ret = new FAP(iMSNETlibPINVOKE.SweepTone_start_get(swigCPtr), false);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public FAP end {
    set {
      iMSNETlibPINVOKE.SweepTone_end_set(swigCPtr, FAP.getCPtr(value));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      FAP ret = new FAP(iMSNETlibPINVOKE.SweepTone_end_get(swigCPtr), false);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public TimeSpan up_ramp {
    set {
      // The TimeSpan is passed as fractional seconds: 250 ms becomes 0.25. The temporary duration
      // owns its native object and is released by its own finalizer or Dispose, not here.
      UnitFloatDuration s = new UnitFloatDuration(value.TotalSeconds);
      iMSNETlibPINVOKE.SweepTone_up_ramp_set(swigCPtr, UnitFloatDuration.getCPtr(s));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
	    IntPtr cPtr = iMSNETlibPINVOKE.SweepTone_up_ramp_get(swigCPtr);
	    UnitFloatDuration ret = (cPtr == IntPtr.Zero) ? null : new UnitFloatDuration(cPtr, false);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      // The native count is read back as seconds, so a count of 0.5 yields a TimeSpan of 500 ms,
      // the inverse of the setter.
      return TimeSpan.FromSeconds(ret.count());
    } 
  }

  public TimeSpan down_ramp {
    set {
      UnitFloatDuration s = new UnitFloatDuration(value.TotalSeconds);
      iMSNETlibPINVOKE.SweepTone_down_ramp_set(swigCPtr, UnitFloatDuration.getCPtr(s));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
	    IntPtr cPtr = iMSNETlibPINVOKE.SweepTone_down_ramp_get(swigCPtr);
	    UnitFloatDuration ret = (cPtr == IntPtr.Zero) ? null : new UnitFloatDuration(cPtr, false);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return TimeSpan.FromSeconds(ret.count());
    } 
  }

  public int n_steps {
    set {
      // No pending-error check follows, as with mode and scaling below.
      iMSNETlibPINVOKE.SweepTone_n_steps_set(swigCPtr, value);
    } 
    get {
      int ret = iMSNETlibPINVOKE.SweepTone_n_steps_get(swigCPtr);
      return ret;
    } 
  }

  public ENHANCED_TONE_MODE mode {
    set {
      iMSNETlibPINVOKE.SweepTone_mode_set(swigCPtr, (int)value);
    } 
    get {
      // Casting an int to an enum keeps values that match no named member, so a native value
      // outside the declared members is returned unchanged.
      ENHANCED_TONE_MODE ret = (ENHANCED_TONE_MODE)iMSNETlibPINVOKE.SweepTone_mode_get(swigCPtr);
      return ret;
    } 
  }

  public DAC_CURRENT_REFERENCE scaling {
    set {
      iMSNETlibPINVOKE.SweepTone_scaling_set(swigCPtr, (int)value);
    } 
    get {
      DAC_CURRENT_REFERENCE ret = (DAC_CURRENT_REFERENCE)iMSNETlibPINVOKE.SweepTone_scaling_get(swigCPtr);
      return ret;
    } 
  }

}

}
