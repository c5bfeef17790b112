/*
 * Read-only managed view of a native version record with major, minor and revision numbers.
 * Instances from IMSController.GetVersion and IMSSynthesiser.GetVersion are non-owning, while ones
 * made with the public constructor own and delete their native object.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class FWVersion : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal FWVersion(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FWVersion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FWVersion() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is cleared before the delete and the handle zeroed after, so a repeat call finds
  /// IntPtr.Zero and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_FWVersion(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int major {
    get {
      int ret = iMSNETlibPINVOKE.FWVersion_major_get(swigCPtr);
      return ret;
    } 
  }

  public int minor {
    get {
      int ret = iMSNETlibPINVOKE.FWVersion_minor_get(swigCPtr);
      return ret;
    } 
  }

  public int revision {
    get {
      int ret = iMSNETlibPINVOKE.FWVersion_revision_get(swigCPtr);
      return ret;
    } 
  }

  public FWVersion() : this(iMSNETlibPINVOKE.new_FWVersion(), true) {
  }

}

}
