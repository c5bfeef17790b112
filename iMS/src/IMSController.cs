/*
 * Wraps a native controller that reports a description, model, firmware version, capability set,
 * image table and validity. The wrappers it hands out differ in ownership: GetCap returns a
 * Capabilities that owns its native object and should be disposed, while GetVersion and ImgTable
 * return wrappers built with ownership false. Capabilities is a nested wrapper whose properties
 * read and write fields of a native capability record, each access going straight through to
 * native code.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class IMSController : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete its native object; IMSSystem.Ctlr builds wrappers with
  /// it false.
  /// </summary>
  protected bool swigCMemOwn;

  internal IMSController(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IMSController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMSController() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Example: an owned controller disposed twice deletes on the first call and zeroes its handle,
  /// and the second call finds IntPtr.Zero and skips everything.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_IMSController(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IMSController.Capabilities GetCap() {
    // Built with ownership true, so disposing the result, or its finalizer, deletes the native
    // capability object.
    IMSController.Capabilities ret = new IMSController.Capabilities(iMSNETlibPINVOKE.IMSController_GetCap(swigCPtr), true);
    return ret;
  }

  public string Description() {
    string ret = iMSNETlibPINVOKE.IMSController_Description(swigCPtr);
    return ret;
  }

  public string Model() {
    string ret = iMSNETlibPINVOKE.IMSController_Model(swigCPtr);
    return ret;
  }

  public FWVersion GetVersion() {
    // Ownership false: disposing this FWVersion only zeroes its handle and never deletes the
    // native version record.
    FWVersion ret = new FWVersion(iMSNETlibPINVOKE.IMSController_GetVersion(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_ImageTable ImgTable() {
    // Also non-owning, so disposing the wrapper never deletes the native table.
    SWIGTYPE_p_ImageTable ret = new SWIGTYPE_p_ImageTable(iMSNETlibPINVOKE.IMSController_ImgTable(swigCPtr), false);
    return ret;
  }

  public bool IsValid() {
    bool ret = iMSNETlibPINVOKE.IMSController_IsValid(swigCPtr);
    return ret;
  }

  public IMSController() : this(iMSNETlibPINVOKE.new_IMSController(), true) {
  }

  /// <summary>
  /// Nothing is cached here: each setter writes the native field at once and each getter reads it
  /// anew on every call.
  /// </summary>
  public class Capabilities : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal Capabilities(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Capabilities obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Capabilities() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same order as the outer class: clear ownership, delete, then zero the handle so a repeat
    /// call is a no-op.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            iMSNETlibPINVOKE.delete_IMSController_Capabilities(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public int nSynthInterfaces {
      set {
        iMSNETlibPINVOKE.IMSController_Capabilities_nSynthInterfaces_set(swigCPtr, value);
      } 
      get {
        int ret = iMSNETlibPINVOKE.IMSController_Capabilities_nSynthInterfaces_get(swigCPtr);
        return ret;
      } 
    }

    public bool FastImageTransfer {
      set {
        iMSNETlibPINVOKE.IMSController_Capabilities_FastImageTransfer_set(swigCPtr, value);
      } 
      get {
        bool ret = iMSNETlibPINVOKE.IMSController_Capabilities_FastImageTransfer_get(swigCPtr);
        return ret;
      } 
    }

    public int MaxImageSize {
      set {
        iMSNETlibPINVOKE.IMSController_Capabilities_MaxImageSize_set(swigCPtr, value);
      } 
      get {
        int ret = iMSNETlibPINVOKE.IMSController_Capabilities_MaxImageSize_get(swigCPtr);
        return ret;
      } 
    }

    public bool SimultaneousPlayback {
      set {
        iMSNETlibPINVOKE.IMSController_Capabilities_SimultaneousPlayback_set(swigCPtr, value);
      } 
      get {
        bool ret = iMSNETlibPINVOKE.IMSController_Capabilities_SimultaneousPlayback_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// The getter returns null for a zero native pointer, otherwise a Frequency built with
    /// ownership false; the setter passes the handle that Frequency.getCPtr gives for value.
    /// </summary>
    public Frequency MaxImageRate {
      set {
        iMSNETlibPINVOKE.IMSController_Capabilities_MaxImageRate_set(swigCPtr, Frequency.getCPtr(value));
      } 
      get {
        IntPtr cPtr = iMSNETlibPINVOKE.IMSController_Capabilities_MaxImageRate_get(swigCPtr);
        Frequency ret = (cPtr == IntPtr.Zero) ? null : new Frequency(cPtr, false);
        return ret;
      } 
    }

    public bool RemoteUpgrade {
      set {
        iMSNETlibPINVOKE.IMSController_Capabilities_RemoteUpgrade_set(swigCPtr, value);
      } 
      get {
        bool ret = iMSNETlibPINVOKE.IMSController_Capabilities_RemoteUpgrade_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Creates a new native record that this wrapper owns and deletes on Dispose.
    /// </summary>
    public Capabilities() : this(iMSNETlibPINVOKE.new_IMSController_Capabilities(), true) {
    }

  }

}

}
