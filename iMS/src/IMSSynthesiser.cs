/*
 * Wraps a native synthesiser and exposes its add-on option, capability set, description, model,
 * firmware version, validity and file system table. As with the controller, GetCap yields an owned
 * Capabilities to dispose, while AddOn, GetVersion and FST yield wrappers built with ownership
 * false; only AddOn can return null. The nested Capabilities class maps each property to a native
 * getter and setter pair, covering frequency limits and clocks as MHz values along with bit
 * widths, lookup-table sizes, channel count and feature flags.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class IMSSynthesiser : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete its native object; IMSSystem.Synth builds wrappers
  /// with it false.
  /// </summary>
  protected bool swigCMemOwn;

  internal IMSSynthesiser(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IMSSynthesiser obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMSSynthesiser() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing ownership before the delete and zeroing the handle after make any later call a no-op,
  /// whether it comes from code or from the finalizer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_IMSSynthesiser(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IMSOption AddOn() {
    IntPtr cPtr = iMSNETlibPINVOKE.IMSSynthesiser_AddOn(swigCPtr);
    // Null when the native side returns no add-on. Otherwise the option belongs to the synthesiser,
    // and disposing it leaves its native memory in place.
    IMSOption ret = (cPtr == IntPtr.Zero) ? null : new IMSOption(cPtr, false);
    return ret;
  }

  public IMSSynthesiser.Capabilities GetCap() {
    // Owned result: dispose it when done, or its finalizer will delete the native capability
    // object later.
    IMSSynthesiser.Capabilities ret = new IMSSynthesiser.Capabilities(iMSNETlibPINVOKE.IMSSynthesiser_GetCap(swigCPtr), true);
    return ret;
  }

  public string Description() {
    string ret = iMSNETlibPINVOKE.IMSSynthesiser_Description(swigCPtr);
    return ret;
  }

  public string Model() {
    string ret = iMSNETlibPINVOKE.IMSSynthesiser_Model(swigCPtr);
    return ret;
  }

  public FWVersion GetVersion() {
    // Non-owning, so disposing the returned FWVersion never deletes the native version record.
    FWVersion ret = new FWVersion(iMSNETlibPINVOKE.IMSSynthesiser_GetVersion(swigCPtr), false);
    return ret;
  }

  public bool IsValid() {
    bool ret = iMSNETlibPINVOKE.IMSSynthesiser_IsValid(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_FileSystemTable FST() {
    // Also non-owning, so disposing the wrapper never deletes the native table.
    SWIGTYPE_p_FileSystemTable ret = new SWIGTYPE_p_FileSystemTable(iMSNETlibPINVOKE.IMSSynthesiser_FST(swigCPtr), false);
    return ret;
  }

  public IMSSynthesiser() : this(iMSNETlibPINVOKE.new_IMSSynthesiser(), true) {
  }

  /// <summary>
  /// A thin pass-through: each setter writes the native field at once and each getter reads it
  /// anew, so nothing is cached in this wrapper.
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
    /// call finds IntPtr.Zero.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            iMSNETlibPINVOKE.delete_IMSSynthesiser_Capabilities(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The getter returns null for a zero native pointer, otherwise an MHz built with ownership
    /// false; the setter passes the handle that MHz.getCPtr gives for value.
    /// </summary>
    public MHz lowerFrequency {
      set {
        iMSNETlibPINVOKE.IMSSynthesiser_Capabilities_lowerFrequency_set(swigCPtr, MHz.getCPtr(value));
      } 
      get {
        IntPtr cPtr = iMSNETlibPINVOKE.IMSSynthesiser_Capabilities_lowerFrequency_get(swigCPtr);
        MHz ret = (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Same null and ownership handling as lowerFrequency.
    /// </summary>
    public MHz upperFrequency {
      set {
        iMSNETlibPINVOKE.IMSSynthesiser_Capabilities_upperFrequency_set(swigCPtr, MHz.getCPtr(value));
      } 
      get {
        IntPtr cPtr = iMSNETlibPINVOKE.IMSSynthesiser_Capabilities_upperFrequency_get(swigCPtr);
        MHz ret = (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Integer widths and sizes go to and from the native side as they are, with no range check
    /// here.
    /// </summary>
    public int freqBits {
      set {
        iMSNETlibPINVOKE.IMSSynthesiser_Capabilities_freqBits_set(swigCPtr, value);
      } 
      get {
        int ret = iMSNETlibPINVOKE.IMSSynthesiser_Capabilities_freqBits_get(swigCPtr);
        return ret;
      } 
    }

    public int amplBits {
      set {
        iMSNETlibPINVOKE.IMSSynthesiser_Capabilities_amplBits_set(swigCPtr, value);
      } 
      get {
        int ret = iMSNETlibPINVOKE.IMSSynthesiser_Capabilities_amplBits_get(swigCPtr);
        return ret;
      } 
    }

    public int phaseBits {
      set {
        iMSNETlibPINVOKE.IMSSynthesiser_Capabilities_phaseBits_set(swigCPtr, value);
      } 
      get {
        int ret = iMSNETlibPINVOKE.IMSSynthesiser_Capabilities_phaseBits_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Like the bit widths, the lookup-table values are forwarded unchecked.
    /// </summary>
    public int LUTDepth {
      set {
        iMSNETlibPINVOKE.IMSSynthesiser_Capabilities_LUTDepth_set(swigCPtr, value);
      } 
      get {
        int ret = iMSNETlibPINVOKE.IMSSynthesiser_Capabilities_LUTDepth_get(swigCPtr);
        return ret;
      } 
    }

    public int LUTAmplBits {
      set {
        iMSNETlibPINVOKE.IMSSynthesiser_Capabilities_LUTAmplBits_set(swigCPtr, value);
      } 
      get {
        int ret = iMSNETlibPINVOKE.IMSSynthesiser_Capabilities_LUTAmplBits_get(swigCPtr);
        return ret;
      } 
    }

    public int LUTPhaseBits {
      set {
        iMSNETlibPINVOKE.IMSSynthesiser_Capabilities_LUTPhaseBits_set(swigCPtr, value);
      } 
      get {
        int ret = iMSNETlibPINVOKE.IMSSynthesiser_Capabilities_LUTPhaseBits_get(swigCPtr);
        return ret;
      } 
    }

    public int LUTSyncABits {
      set {
        iMSNETlibPINVOKE.IMSSynthesiser_Capabilities_LUTSyncABits_set(swigCPtr, value);
      } 
      get {
        int ret = iMSNETlibPINVOKE.IMSSynthesiser_Capabilities_LUTSyncABits_get(swigCPtr);
        return ret;
      } 
    }

    public int LUTSyncDBits {
      set {
        iMSNETlibPINVOKE.IMSSynthesiser_Capabilities_LUTSyncDBits_set(swigCPtr, value);
      } 
      get {
        int ret = iMSNETlibPINVOKE.IMSSynthesiser_Capabilities_LUTSyncDBits_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Same null and ownership handling as lowerFrequency applies to both clocks.
    /// </summary>
    public MHz sysClock {
      set {
        iMSNETlibPINVOKE.IMSSynthesiser_Capabilities_sysClock_set(swigCPtr, MHz.getCPtr(value));
      } 
      get {
        IntPtr cPtr = iMSNETlibPINVOKE.IMSSynthesiser_Capabilities_sysClock_get(swigCPtr);
        MHz ret = (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, false);
        return ret;
      } 
    }

    public MHz syncClock {
      set {
        iMSNETlibPINVOKE.IMSSynthesiser_Capabilities_syncClock_set(swigCPtr, MHz.getCPtr(value));
      } 
      get {
        IntPtr cPtr = iMSNETlibPINVOKE.IMSSynthesiser_Capabilities_syncClock_get(swigCPtr);
        MHz ret = (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Written and read directly on the native record; no check ties it to any other field.
    /// </summary>
    public int channels {
      set {
        iMSNETlibPINVOKE.IMSSynthesiser_Capabilities_channels_set(swigCPtr, value);
      } 
      get {
        int ret = iMSNETlibPINVOKE.IMSSynthesiser_Capabilities_channels_get(swigCPtr);
        return ret;
      } 
    }

    public bool RemoteUpgrade {
      set {
        iMSNETlibPINVOKE.IMSSynthesiser_Capabilities_RemoteUpgrade_set(swigCPtr, value);
      } 
      get {
        bool ret = iMSNETlibPINVOKE.IMSSynthesiser_Capabilities_RemoteUpgrade_get(swigCPtr);
        return ret;
      } 
    }

    public bool ChannelComp {
      set {
        iMSNETlibPINVOKE.IMSSynthesiser_Capabilities_ChannelComp_set(swigCPtr, value);
      } 
      get {
        bool ret = iMSNETlibPINVOKE.IMSSynthesiser_Capabilities_ChannelComp_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Creates a new native record that this wrapper owns and deletes on Dispose.
    /// </summary>
    public Capabilities() : this(iMSNETlibPINVOKE.new_IMSSynthesiser_Capabilities(), true) {
    }

  }

}

}
