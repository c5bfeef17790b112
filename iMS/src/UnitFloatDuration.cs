/*
 * Wraps a native fractional-seconds duration: the public constructor creates and owns it, count
 * reads the seconds back, and Dispose or the finalizer deletes it at most once.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A duration held natively as a count of seconds, fractional.
/// </summary>
public class UnitFloatDuration : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, Dispose only clears the handle and leaves the native object to whoever owns it.
  /// </summary>
  protected bool swigCMemOwn;

  internal UnitFloatDuration(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UnitFloatDuration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UnitFloatDuration() {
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
          iMSNETlibPINVOKE.delete_UnitFloatDuration(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// r is taken as seconds, so 0.25 makes a quarter-second duration.
  /// </summary>
  public UnitFloatDuration(double r) : this(iMSNETlibPINVOKE.new_UnitFloatDuration(r), true) {
  }

  public double count() {
    double ret = iMSNETlibPINVOKE.UnitFloatDuration_count(swigCPtr);
    return ret;
  }
}

}
