/*
 * Wraps a native container of TBEntry items, with empty, size, swap, element access and fill.
 * Element reads through get, front and back return TBEntry wrappers that do not own their data, so
 * they are usable only while the array lives. Writes go through set and fill, which rethrow
 * pending native exceptions.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class TBArray : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper created the native array; cleared on Dispose so the delete runs once.
  /// </summary>
  protected bool swigCMemOwn;

  internal TBArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TBArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TBArray() {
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
          iMSNETlibPINVOKE.delete_TBArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public TBArray() : this(iMSNETlibPINVOKE.new_TBArray__SWIG_0(), true) {
  }

  public TBArray(TBArray arg0) : this(iMSNETlibPINVOKE.new_TBArray__SWIG_1(TBArray.getCPtr(arg0)), true) {
    // The contents come from arg0's native pointer, and any pending native error is rethrown.
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool empty() {
    bool ret = iMSNETlibPINVOKE.TBArray_empty(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = iMSNETlibPINVOKE.TBArray_size(swigCPtr);
    return ret;
  }

  public void swap(TBArray v) {
    // Exchanges contents with v through one native call; a null v becomes a zero handle.
    iMSNETlibPINVOKE.TBArray_swap(swigCPtr, TBArray.getCPtr(v));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public TBEntry get(uint n) {
    // n is not range checked here. The result does not own its entry, so disposing it leaves the
    // array intact.
    TBEntry ret = new TBEntry(iMSNETlibPINVOKE.TBArray_get(swigCPtr, n), false);
    return ret;
  }

  public void set(uint n, TBEntry val) {
    iMSNETlibPINVOKE.TBArray_set(swigCPtr, n, TBEntry.getCPtr(val));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public TBEntry front() {
    TBEntry ret = new TBEntry(iMSNETlibPINVOKE.TBArray_front(swigCPtr), false);
    return ret;
  }

  public TBEntry back() {
    TBEntry ret = new TBEntry(iMSNETlibPINVOKE.TBArray_back(swigCPtr), false);
    return ret;
  }

  public void fill(TBEntry u) {
    // The native fill call receives u only as a native pointer; a null u becomes a zero handle.
    iMSNETlibPINVOKE.TBArray_fill(swigCPtr, TBEntry.getCPtr(u));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
