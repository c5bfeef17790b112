/*
 * Wraps a native whole-second duration in the same way: construction allocates and owns it, count
 * reads it back, and disposal frees it once and then zeroes the handle.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A duration held natively as a whole count of seconds.
/// </summary>
public class UnitIntDuration : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal UnitIntDuration(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UnitIntDuration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~UnitIntDuration() {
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
          iMSNETlibPINVOKE.delete_UnitIntDuration(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// r is whole seconds, so any fraction must be rounded by the caller, for example 90 for a minute
  /// and a half.
  /// </summary>
  public UnitIntDuration(int r) : this(iMSNETlibPINVOKE.new_UnitIntDuration(r), true) {
  }

  public int count() {
    int ret = iMSNETlibPINVOKE.UnitIntDuration_count(swigCPtr);
    return ret;
  }
}

}
