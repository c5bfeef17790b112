/*
 * Wraps one native compensation point: an amplitude, a phase and two sync values, each read and
 * written directly on the native fields. Getters return non-owning Percent and Degrees wrappers.
 * The public constructors allocate a native point that this wrapper owns and frees on Dispose or
 * finalization. PropertyChanged is declared, but none of these setters raise it; it fires only
 * when NotifyPropertyChanged is called.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

/// <summary>
/// One amplitude, phase and sync setting. A CompensationFunction interpolates between these across
/// frequency.
/// </summary>
public class CompensationPoint : IDisposable, System.ComponentModel.INotifyPropertyChanged {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native point; wrappers that only borrow a
  /// point, such as the one a CompensationPointSpecification's Spec getter returns, pass false.
  /// </summary>
  internal CompensationPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CompensationPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CompensationPoint() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock makes this run at most once: ownership is dropped before the delete, and the zeroed
  /// handle turns a second Dispose or the finalizer into a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_CompensationPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Amplitude and Phase can raise native errors that surface here as exceptions. SyncDig and
  /// SyncAnlg check for none.
  /// </summary>
  public Percent Amplitude {
    set {
      // Only value's handle is passed, so a null value reaches the native setter as a zero handle.
      iMSNETlibPINVOKE.CompensationPoint_Amplitude_set(swigCPtr, Percent.getCPtr(value));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The Percent returned does not own its native memory; disposing it frees nothing.
      Percent ret = new Percent(iMSNETlibPINVOKE.CompensationPoint_Amplitude_get(swigCPtr), false);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Degrees Phase {
    set {
      iMSNETlibPINVOKE.CompensationPoint_Phase_set(swigCPtr, Degrees.getCPtr(value));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Non-owning, as with Amplitude: disposing this Degrees frees nothing.
      Degrees ret = new Degrees(iMSNETlibPINVOKE.CompensationPoint_Phase_get(swigCPtr), false);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint SyncDig {
    set {
      iMSNETlibPINVOKE.CompensationPoint_SyncDig_set(swigCPtr, value);
    } 
    get {
      uint ret = iMSNETlibPINVOKE.CompensationPoint_SyncDig_get(swigCPtr);
      return ret;
    } 
  }

  public double SyncAnlg {
    set {
      iMSNETlibPINVOKE.CompensationPoint_SyncAnlg_set(swigCPtr, value);
    } 
    get {
      double ret = iMSNETlibPINVOKE.CompensationPoint_SyncAnlg_get(swigCPtr);
      return ret;
    } 
  }

  public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
  /// <summary>
  /// Raises PropertyChanged with the given name and does nothing when no handler is attached;
  /// nothing here checks that the name matches a property.
  /// </summary>
  public void NotifyPropertyChanged(string propName)
  {
    if(PropertyChanged != null)
      PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propName));
  }

  /// <summary>
  /// As with the other overloads, a native error throws after ownership is taken. The finalizer
  /// still frees the native point.
  /// </summary>
  public CompensationPoint(Percent ampl, Degrees phase, uint sync_dig, double sync_anlg) : this(iMSNETlibPINVOKE.new_CompensationPoint__SWIG_0(Percent.getCPtr(ampl), Degrees.getCPtr(phase), sync_dig, sync_anlg), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overloads with fewer arguments leave the omitted fields to the native constructor. For
  /// example, new CompensationPoint(ampl, phase) passes no sync values at all.
  /// </summary>
  public CompensationPoint(Percent ampl, Degrees phase, uint sync_dig) : this(iMSNETlibPINVOKE.new_CompensationPoint__SWIG_1(Percent.getCPtr(ampl), Degrees.getCPtr(phase), sync_dig), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public CompensationPoint(Percent ampl, Degrees phase) : this(iMSNETlibPINVOKE.new_CompensationPoint__SWIG_2(Percent.getCPtr(ampl), Degrees.getCPtr(phase)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public CompensationPoint(Percent ampl) : this(iMSNETlibPINVOKE.new_CompensationPoint__SWIG_3(Percent.getCPtr(ampl)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Has no error check, since it passes nothing that could be rejected.
  /// </summary>
  public CompensationPoint() : this(iMSNETlibPINVOKE.new_CompensationPoint__SWIG_4(), true) {
  }

}

}
