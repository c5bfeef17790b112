/*
 * Wraps a native frequency, amplitude and phase record for one RF channel in a disposable .NET
 * object. The public constructors create a native object that this wrapper owns and deletes on
 * Dispose or finalization, while the internal constructor can wrap one owned elsewhere. Each
 * property reads or writes one native field. Each getter returns a fresh MHz, Percent or Degrees
 * wrapper that does not own the field it points at.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One RF channel's frequency, amplitude and phase.
/// </summary>
public class FAP : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal FAP(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FAP obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FAP() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing the ownership flag before the delete, and zeroing the handle after it, makes a
  /// repeated Dispose, or a finalizer run after Dispose, do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_FAP(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public FAP() : this(iMSNETlibPINVOKE.new_FAP__SWIG_0(), true) {
  }

  public FAP(MHz f, Percent a, Degrees p) : this(iMSNETlibPINVOKE.new_FAP__SWIG_1(MHz.getCPtr(f), Percent.getCPtr(a), Degrees.getCPtr(p)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public MHz freq {
    set {
      // A null value is passed on as a zero pointer.
      iMSNETlibPINVOKE.FAP_freq_set(swigCPtr, MHz.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.FAP_freq_get(swigCPtr);
      MHz ret = (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, false);
      return ret;
    } 
  }

  public Percent ampl {
    set {
      iMSNETlibPINVOKE.FAP_ampl_set(swigCPtr, Percent.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.FAP_ampl_get(swigCPtr);
      Percent ret = (cPtr == IntPtr.Zero) ? null : new Percent(cPtr, false);
      return ret;
    } 
  }

  public Degrees phase {
    set {
      iMSNETlibPINVOKE.FAP_phase_set(swigCPtr, Degrees.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.FAP_phase_get(swigCPtr);
      Degrees ret = (cPtr == IntPtr.Zero) ? null : new Degrees(cPtr, false);
      return ret;
    } 
  }
}

}
