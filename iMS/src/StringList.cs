/*
 * Exposes a read-only native list of strings: the indexer and Count forward to getitem and size,
 * each a native call, and Dispose or the finalizer deletes the list only if this wrapper owns it.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class StringList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StringList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StringList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StringList() {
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
          iMSNETlibPINVOKE.delete_StringList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each read crosses into native code and no strings are cached, so repeated reads of one index
  /// fetch it again.
  /// </summary>
  public string this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public string getitem(int index) {
    string ret = iMSNETlibPINVOKE.StringList_getitem(swigCPtr, index);
    // A bad index or other native error left pending is rethrown here as a managed exception,
    // before any string is returned.
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint size() {
    uint ret = iMSNETlibPINVOKE.StringList_size(swigCPtr);
    return ret;
  }
}

}
