/*
 * Wraps a native compensation function that is also a list of compensation point specifications,
 * and adds one interpolation style for each compensated quantity. Each property reads or writes
 * the native object through its handle, and each setter then raises PropertyChanged. The ownership
 * flag decides disposal: a wrapper made with cMemoryOwn true deletes the native object once, then
 * hands over to the base class.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

public class CompensationFunction : ListBase_CompensationPointSpecification {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted to its own type by the upcast call, while swigCPtr
  /// keeps the pointer for this type. Each class passes its own handle to its own native calls.
  /// </summary>
  internal CompensationFunction(IntPtr cPtr, bool cMemoryOwn) : base(iMSNETlibPINVOKE.CompensationFunction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(CompensationFunction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock, and clearing swigCMemOwn before the delete, make a second Dispose (or the
    // finalizer after an explicit Dispose) skip the delete. base.Dispose then runs with the shared
    // flag already false.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_CompensationFunction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Sent as an int, so member order must match the native declaration. Each of the four compensated
  /// quantities below (amplitude, phase, analog and digital sync) picks its own style.
  /// </summary>
  public enum InterpolationStyle {
    SPOT,
    STEP,
    LINEAR,
    LINEXTEND,
    BSPLINE
  }

  /// <summary>
  /// The style crosses to native code as its int value, so LINEAR goes as 2. The getter casts the
  /// int back without checking it, so a value outside 0 to 4 gives an unnamed enum value rather
  /// than an exception.
  /// </summary>
  public InterpolationStyle AmplitudeInterpolationStyle {
    set {
      iMSNETlibPINVOKE.CompensationFunction_AmplitudeInterpolationStyle_set(swigCPtr, (int)value);
      // Raised after every set, even when the value has not changed. The getters never raise it.
      NotifyPropertyChanged("AmplitudeInterpolationStyle");
    } 
    get {
      InterpolationStyle ret = (InterpolationStyle)iMSNETlibPINVOKE.CompensationFunction_AmplitudeInterpolationStyle_get(swigCPtr);
      return ret;
    } 
  }

  public InterpolationStyle PhaseInterpolationStyle {
    set {
      iMSNETlibPINVOKE.CompensationFunction_PhaseInterpolationStyle_set(swigCPtr, (int)value);
      NotifyPropertyChanged("PhaseInterpolationStyle");
    } 
    get {
      InterpolationStyle ret = (InterpolationStyle)iMSNETlibPINVOKE.CompensationFunction_PhaseInterpolationStyle_get(swigCPtr);
      return ret;
    } 
  }

  public InterpolationStyle SyncAnlgInterpolationStyle {
    set {
      iMSNETlibPINVOKE.CompensationFunction_SyncAnlgInterpolationStyle_set(swigCPtr, (int)value);
      NotifyPropertyChanged("SyncAnlgInterpolationStyle");
    } 
    get {
      InterpolationStyle ret = (InterpolationStyle)iMSNETlibPINVOKE.CompensationFunction_SyncAnlgInterpolationStyle_get(swigCPtr);
      return ret;
    } 
  }

  public InterpolationStyle SyncDigInterpolationStyle {
    set {
      iMSNETlibPINVOKE.CompensationFunction_SyncDigInterpolationStyle_set(swigCPtr, (int)value);
      NotifyPropertyChanged("SyncDigInterpolationStyle");
    } 
    get {
      InterpolationStyle ret = (InterpolationStyle)iMSNETlibPINVOKE.CompensationFunction_SyncDigInterpolationStyle_get(swigCPtr);
      return ret;
    } 
  }

  public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
  /// <summary>
  /// Public, so callers can raise PropertyChanged for any name. Nothing happens when no handler is
  /// attached.
  /// </summary>
  public void NotifyPropertyChanged(string propName)
  {
    if(PropertyChanged != null)
      PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propName));
  }

  /// <summary>
  /// Creates a new native function and owns it.
  /// </summary>
  public CompensationFunction() : this(iMSNETlibPINVOKE.new_CompensationFunction__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies arg0 natively. Any failure the native call records is rethrown here, after the wrapper
  /// has been built.
  /// </summary>
  public CompensationFunction(CompensationFunction arg0) : this(iMSNETlibPINVOKE.new_CompensationFunction__SWIG_1(CompensationFunction.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
