/*
 * Wraps a native pairing of a CompensationPoint with an MHz frequency. Unlike CompensationPoint,
 * its setters raise PropertyChanged after each successful native write, so a bound view learns of
 * Freq or Spec changes made through this wrapper. Getters return fresh non-owning wrappers over
 * the native fields. Every public constructor allocates a native object that this wrapper owns and
 * frees.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

/// <summary>
/// Pairs a CompensationPoint with the frequency it applies at.
/// </summary>
public class CompensationPointSpecification : IDisposable, System.ComponentModel.INotifyPropertyChanged {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  internal CompensationPointSpecification(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CompensationPointSpecification obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CompensationPointSpecification() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same locked pattern: the native object is deleted only if owned, and the zeroed handle makes
  /// repeat calls and the finalizer no-ops.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_CompensationPointSpecification(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public MHz Freq {
    set {
      iMSNETlibPINVOKE.CompensationPointSpecification_Freq_set(swigCPtr, MHz.getCPtr(value));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      // Raised only after the native set succeeds. A rejected value throws first and listeners are
      // not told.
      NotifyPropertyChanged("Freq");
    } 
    get {
      // A new non-owning MHz is built on every read, so two reads return different wrapper
      // objects, and disposing either one frees nothing.
      MHz ret = new MHz(iMSNETlibPINVOKE.CompensationPointSpecification_Freq_get(swigCPtr), false);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public CompensationPoint Spec {
    set {
      // Passes only the point's handle; a null value reaches the native setter as a zero handle.
      iMSNETlibPINVOKE.CompensationPointSpecification_Spec_set(swigCPtr, CompensationPoint.getCPtr(value));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      NotifyPropertyChanged("Spec");
    } 
    get {
      // A new non-owning wrapper is made on every get. Disposing it frees nothing, and setting its
      // members raises no PropertyChanged on this specification.
      CompensationPoint ret = new CompensationPoint(iMSNETlibPINVOKE.CompensationPointSpecification_Spec_get(swigCPtr), false);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
  /// <summary>
  /// Called by the Freq and Spec setters; it can also be called directly, for example after
  /// changing a member through a Spec wrapper.
  /// </summary>
  public void NotifyPropertyChanged(string propName)
  {
    if(PropertyChanged != null)
      PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propName));
  }

  /// <summary>
  /// Sets both values in one native call; the one-argument overload leaves the frequency to the
  /// native constructor.
  /// </summary>
  public CompensationPointSpecification(CompensationPoint pt, MHz f) : this(iMSNETlibPINVOKE.new_CompensationPointSpecification__SWIG_0(CompensationPoint.getCPtr(pt), MHz.getCPtr(f)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public CompensationPointSpecification(CompensationPoint pt) : this(iMSNETlibPINVOKE.new_CompensationPointSpecification__SWIG_1(CompensationPoint.getCPtr(pt)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Has no error check, since nothing is passed that could be rejected.
  /// </summary>
  public CompensationPointSpecification() : this(iMSNETlibPINVOKE.new_CompensationPointSpecification__SWIG_2(), true) {
  }

  /// <summary>
  /// Copy constructor: the new wrapper owns its own native object, independent of arg0's lifetime.
  /// </summary>
  public CompensationPointSpecification(CompensationPointSpecification arg0) : this(iMSNETlibPINVOKE.new_CompensationPointSpecification__SWIG_3(CompensationPointSpecification.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
