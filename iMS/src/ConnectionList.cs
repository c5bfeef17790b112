/*
 * Holds the native list of discovered systems. The CM_ENET, CM_USB and CM_SERIAL flags choose
 * which interfaces a later Scan searches. Scan fills the native list and returns an int, after
 * which Count and the indexer read the results. Each indexed read returns a new IMSSystem that
 * owns its native copy and frees it on Dispose or finalization.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Finds the iMS systems on the interfaces it includes (all by default): Scan looks for them, and
/// the systems found are then read by index.
/// </summary>
public class ConnectionList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ConnectionList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ConnectionList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConnectionList() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native list only if owned; the zeroed handle makes repeat calls and the finalizer
  /// do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ConnectionList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ConnectionList() : this(iMSNETlibPINVOKE.new_ConnectionList(), true) {
  }

  /// <summary>
  /// Set the interface flags before calling Scan, so the search covers the chosen interfaces.
  /// </summary>
  public bool CM_ENET {
    set {
      iMSNETlibPINVOKE.ConnectionList_CM_ENET_set(swigCPtr, value);
    } 
    get {
      bool ret = iMSNETlibPINVOKE.ConnectionList_CM_ENET_get(swigCPtr);
      return ret;
    } 
  }

  public bool CM_USB {
    set {
      iMSNETlibPINVOKE.ConnectionList_CM_USB_set(swigCPtr, value);
    } 
    get {
      bool ret = iMSNETlibPINVOKE.ConnectionList_CM_USB_get(swigCPtr);
      return ret;
    } 
  }

  public bool CM_SERIAL {
    set {
      iMSNETlibPINVOKE.ConnectionList_CM_SERIAL_set(swigCPtr, value);
    } 
    get {
      bool ret = iMSNETlibPINVOKE.ConnectionList_CM_SERIAL_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The return value comes straight from the native call, with no pending-error check afterwards.
  /// </summary>
  public int Scan() {
    int ret = iMSNETlibPINVOKE.ConnectionList_Scan(swigCPtr);
    return ret;
  }

  public IMSSystem this[int index] {
    get {
      return getitemcopy(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public uint size() {
    uint ret = iMSNETlibPINVOKE.ConnectionList_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call makes a copy: two reads of the same index give two independent owned objects, and
  /// each one frees only its own copy.
  /// </summary>
  public IMSSystem getitemcopy(int index) {
    IMSSystem ret = new IMSSystem(iMSNETlibPINVOKE.ConnectionList_getitemcopy(swigCPtr, index), true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
