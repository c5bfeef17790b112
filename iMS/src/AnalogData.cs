/*
 * Wraps a native map from Diagnostics.MEASURE keys to Percent readings. Lookups, key tests and the
 * size all go straight to the native object behind swigCPtr, and Dispose frees that object only
 * when this wrapper owns it.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The analog readings of the last diagnostics update, as percent of full scale, by
/// Diagnostics.MEASURE.
/// </summary>
public class AnalogData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AnalogData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AnalogData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AnalogData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps a finalizer and an explicit Dispose from both freeing the handle; the flag is
  /// cleared before the delete and the handle zeroed after, so later calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_AnalogData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Percent this[Diagnostics.MEASURE key] {
    get {
      return getitem(key);
    }
  }

  /// <summary>
  /// The Percent returned is non-owning, so disposing it frees nothing; an error the native lookup
  /// records is rethrown here.
  /// </summary>
  public Percent getitem(Diagnostics.MEASURE key) {
    Percent ret = new Percent(iMSNETlibPINVOKE.AnalogData_getitem(swigCPtr, (int)key), false);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ContainsKey(Diagnostics.MEASURE key) {
    bool ret = iMSNETlibPINVOKE.AnalogData_ContainsKey(swigCPtr, (int)key);
    return ret;
  }

  public uint size() {
    uint ret = iMSNETlibPINVOKE.AnalogData_size(swigCPtr);
    return ret;
  }

  public int Count {
    get {
      return (int)size();
    }
  }
}

}
