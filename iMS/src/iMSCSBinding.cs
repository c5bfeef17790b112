/*
 * Wraps native imaging objects as managed classes: ImagePoint holds frequency, amplitude and phase
 * values for four channels plus analog and digital sync data, ImageFormat holds layout settings,
 * iMSImage is a deque of ImagePoints with clock settings and a description, and SequenceEntry
 * refers to an image with a repeat count, frequency offsets and a sync-out delay. Each class keeps
 * a HandleRef to a native object and a flag saying whether the wrapper must delete it. Members
 * forward to iMSNETlibPINVOKE, and many then rethrow an exception the native call left pending.
 * Public constructors create owning wrappers; getters that return objects wrap pointers with
 * ownership false.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed wrapper for one point of an image; it raises PropertyChanged only from the three sync
/// property setters.
/// </summary>
public class ImagePoint : IDisposable, System.ComponentModel.INotifyPropertyChanged {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of each P/Invoke call, so the
  /// finalizer cannot delete the native object while a call is still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object; wrappers made by
  /// getters such as GetFAP start with false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without copying; cMemoryOwn decides whether Dispose will
  /// delete it.
  /// </summary>
  internal ImagePoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ImagePoint obj) {
    // A null wrapper becomes a zero handle, so native code receives a zero pointer rather than a
    // managed null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only for wrappers that were never disposed; the native delete then happens on the
  /// finalizer thread.
  /// </summary>
  ~ImagePoint() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native side has already been released, so the finalizer would have nothing left to do.
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is not consulted; explicit and finalizer paths release the native object
  /// the same way.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose or a later finalizer run
          // cannot delete the same pointer again.
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ImagePoint(swigCPtr);
        }
        // After disposal the handle is zero, and any further member call passes a zero pointer to
        // native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged; 
  /// <summary>
  /// Called after the native value has been written, so handlers that read the property back see
  /// the new value.
  /// </summary>
  public void NotifyPropertyChanged(string propName) { 
    if (PropertyChanged != null)
      PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propName)); 
  } 

  /// <summary>
  /// Creates and owns a new default native point; this overload does not check for a pending native
  /// exception.
  /// </summary>
  public ImagePoint() : this(iMSNETlibPINVOKE.new_ImagePoint__SWIG_0(), true) {
  }

  public ImagePoint(FAP fap) : this(iMSNETlibPINVOKE.new_ImagePoint__SWIG_1(FAP.getCPtr(fap)), true) {
    // Native errors are recorded in SWIGPendingException during the call and rethrown here, after
    // the owning wrapper has already been built.
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One FAP per channel, passed to native code in channel order ch1 to ch4.
  /// </summary>
  public ImagePoint(FAP ch1, FAP ch2, FAP ch3, FAP ch4) : this(iMSNETlibPINVOKE.new_ImagePoint__SWIG_2(FAP.getCPtr(ch1), FAP.getCPtr(ch2), FAP.getCPtr(ch3), FAP.getCPtr(ch4)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A single FAP plus one analog sync value and one digital sync word.
  /// </summary>
  public ImagePoint(FAP fap, float synca, uint syncd) : this(iMSNETlibPINVOKE.new_ImagePoint__SWIG_3(FAP.getCPtr(fap), synca, syncd), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As the four-channel form, with two analog sync values instead of one.
  /// </summary>
  public ImagePoint(FAP ch1, FAP ch2, FAP ch3, FAP ch4, float synca_1, float synca_2, uint syncd) : this(iMSNETlibPINVOKE.new_ImagePoint__SWIG_4(FAP.getCPtr(ch1), FAP.getCPtr(ch2), FAP.getCPtr(ch3), FAP.getCPtr(ch4), synca_1, synca_2, syncd), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Equality is decided by native code on the two native values, not by reference; a null rhs is
  /// sent as a zero pointer.
  /// </summary>
  public bool __eq__(ImagePoint rhs) {
    bool ret = iMSNETlibPINVOKE.ImagePoint___eq__(swigCPtr, ImagePoint.getCPtr(rhs));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FAP GetFAP(RFChannel arg0) {
    // The returned FAP does not own its pointer, so disposing it frees nothing; how long that
    // pointer stays valid depends on the native side.
    FAP ret = new FAP(iMSNETlibPINVOKE.ImagePoint_GetFAP(swigCPtr, RFChannel.getCPtr(arg0)), false);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFAP(RFChannel arg0, FAP arg1) {
    iMSNETlibPINVOKE.ImagePoint_SetFAP(swigCPtr, RFChannel.getCPtr(arg0), FAP.getCPtr(arg1));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAll(FAP arg0) {
    // Passes one FAP to the native SetAll call instead of setting channels one at a time.
    iMSNETlibPINVOKE.ImagePoint_SetAll(swigCPtr, FAP.getCPtr(arg0));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These two calls, like iMSImage.ExtClockDivide, never check for a pending native exception after
  /// the native call.
  /// </summary>
  public float GetSyncA(int index) {
    // The index is passed through unchanged; any range check happens in native code.
    float ret = iMSNETlibPINVOKE.ImagePoint_GetSyncA(swigCPtr, index);
    return ret;
  }

  public void SetSyncA(int index, float value) {
    iMSNETlibPINVOKE.ImagePoint_SetSyncA(swigCPtr, index, value);
  }

  /// <summary>
  /// Sync properties notify listeners after each native write; getters read straight from native
  /// storage every time.
  /// </summary>
  public uint SyncD { 
    set {
      iMSNETlibPINVOKE.ImagePoint_SyncD_set(swigCPtr, value);
      NotifyPropertyChanged("SyncD"); 
    } 
    get {
      uint ret = iMSNETlibPINVOKE.ImagePoint_SyncD_get(swigCPtr);
      return ret;
    } 
  } 

  public float SyncA1 { 
    set {
      iMSNETlibPINVOKE.ImagePoint_SyncA1_set(swigCPtr, value);
      NotifyPropertyChanged("SyncA1"); 
    } 
    get {
      float ret = iMSNETlibPINVOKE.ImagePoint_SyncA1_get(swigCPtr);
      return ret;
    } 
  } 

  public float SyncA2 { 
    set {
      iMSNETlibPINVOKE.ImagePoint_SyncA2_set(swigCPtr, value);
      NotifyPropertyChanged("SyncA2"); 
    } 
    get {
      float ret = iMSNETlibPINVOKE.ImagePoint_SyncA2_get(swigCPtr);
      return ret;
    } 
  } 

  /// <summary>
  /// The getter returns null for a zero pointer and otherwise a non-owning MHz; the setter sends a
  /// zero pointer for a null value and raises no PropertyChanged.
  /// </summary>
  public MHz FreqCh1 {
    set {
      iMSNETlibPINVOKE.ImagePoint_FreqCh1_set(swigCPtr, MHz.getCPtr(value));} 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImagePoint_FreqCh1_get(swigCPtr);
      MHz ret = (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same pattern as FreqCh1, with a non-owning Percent for the amplitude of channel 1.
  /// </summary>
  public Percent AmplCh1 {
    set {
      iMSNETlibPINVOKE.ImagePoint_AmplCh1_set(swigCPtr, Percent.getCPtr(value));} 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImagePoint_AmplCh1_get(swigCPtr);
      Percent ret = (cPtr == IntPtr.Zero) ? null : new Percent(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same pattern as FreqCh1, with a non-owning Degrees for the phase of channel 1.
  /// </summary>
  public Degrees PhaseCh1 {
    set {
      iMSNETlibPINVOKE.ImagePoint_PhaseCh1_set(swigCPtr, Degrees.getCPtr(value));} 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImagePoint_PhaseCh1_get(swigCPtr);
      Degrees ret = (cPtr == IntPtr.Zero) ? null : new Degrees(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Channels 2 to 4 repeat the channel 1 frequency, amplitude and phase pattern against their own
  /// native accessors.
  /// </summary>
  public MHz FreqCh2 {
    set {
      iMSNETlibPINVOKE.ImagePoint_FreqCh2_set(swigCPtr, MHz.getCPtr(value));} 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImagePoint_FreqCh2_get(swigCPtr);
      MHz ret = (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, false);
      return ret;
    } 
  }

  public Percent AmplCh2 {
    set {
      iMSNETlibPINVOKE.ImagePoint_AmplCh2_set(swigCPtr, Percent.getCPtr(value));} 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImagePoint_AmplCh2_get(swigCPtr);
      Percent ret = (cPtr == IntPtr.Zero) ? null : new Percent(cPtr, false);
      return ret;
    } 
  }

  public Degrees PhaseCh2 {
    set {
      iMSNETlibPINVOKE.ImagePoint_PhaseCh2_set(swigCPtr, Degrees.getCPtr(value));} 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImagePoint_PhaseCh2_get(swigCPtr);
      Degrees ret = (cPtr == IntPtr.Zero) ? null : new Degrees(cPtr, false);
      return ret;
    } 
  }

  public MHz FreqCh3 {
    set {
      iMSNETlibPINVOKE.ImagePoint_FreqCh3_set(swigCPtr, MHz.getCPtr(value));} 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImagePoint_FreqCh3_get(swigCPtr);
      MHz ret = (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, false);
      return ret;
    } 
  }

  public Percent AmplCh3 {
    set {
      iMSNETlibPINVOKE.ImagePoint_AmplCh3_set(swigCPtr, Percent.getCPtr(value));} 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImagePoint_AmplCh3_get(swigCPtr);
      Percent ret = (cPtr == IntPtr.Zero) ? null : new Percent(cPtr, false);
      return ret;
    } 
  }

  public Degrees PhaseCh3 {
    set {
      iMSNETlibPINVOKE.ImagePoint_PhaseCh3_set(swigCPtr, Degrees.getCPtr(value));} 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImagePoint_PhaseCh3_get(swigCPtr);
      Degrees ret = (cPtr == IntPtr.Zero) ? null : new Degrees(cPtr, false);
      return ret;
    } 
  }

  public MHz FreqCh4 {
    set {
      iMSNETlibPINVOKE.ImagePoint_FreqCh4_set(swigCPtr, MHz.getCPtr(value));} 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImagePoint_FreqCh4_get(swigCPtr);
      MHz ret = (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, false);
      return ret;
    } 
  }

  public Percent AmplCh4 {
    set {
      iMSNETlibPINVOKE.ImagePoint_AmplCh4_set(swigCPtr, Percent.getCPtr(value));} 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImagePoint_AmplCh4_get(swigCPtr);
      Percent ret = (cPtr == IntPtr.Zero) ? null : new Percent(cPtr, false);
      return ret;
    } 
  }

  public Degrees PhaseCh4 {
    set {
      iMSNETlibPINVOKE.ImagePoint_PhaseCh4_set(swigCPtr, Degrees.getCPtr(value));} 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImagePoint_PhaseCh4_get(swigCPtr);
      Degrees ret = (cPtr == IntPtr.Zero) ? null : new Degrees(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Builds a new, separately owned native copy of other; disposing either wrapper leaves the other
  /// intact.
  /// </summary>
  public ImagePoint(ImagePoint other) : this(iMSNETlibPINVOKE.new_ImagePoint__SWIG_5(ImagePoint.getCPtr(other)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
namespace iMS {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wrapper for image layout settings; each setting is an overload pair, with no argument to read
/// and one argument to write, and none of these pairs checks for a pending native exception.
/// </summary>
public class ImageFormat : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer; cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  internal ImageFormat(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ImageFormat obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ImageFormat() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same single-delete pattern as ImagePoint: ownership is dropped before the delete and the
  /// handle is zeroed afterward.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ImageFormat(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates and owns a native format built with default settings.
  /// </summary>
  public ImageFormat() : this(iMSNETlibPINVOKE.new_ImageFormat__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds the format from an IMSSystem; a null ims reaches native code as a zero pointer, and
  /// native errors are rethrown.
  /// </summary>
  public ImageFormat(IMSSystem ims) : this(iMSNETlibPINVOKE.new_ImageFormat__SWIG_1(IMSSystem.getCPtr(ims)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the channel count from native storage; the overload with an argument writes it.
  /// </summary>
  public int Channels() {
    int ret = iMSNETlibPINVOKE.ImageFormat_Channels__SWIG_0(swigCPtr);
    return ret;
  }

  public void Channels(int value) {
    iMSNETlibPINVOKE.ImageFormat_Channels__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// Byte widths for frequency, amplitude, phase and sync fields follow the same read and write
  /// overload pattern.
  /// </summary>
  public int FreqBytes() {
    int ret = iMSNETlibPINVOKE.ImageFormat_FreqBytes__SWIG_0(swigCPtr);
    return ret;
  }

  public void FreqBytes(int value) {
    iMSNETlibPINVOKE.ImageFormat_FreqBytes__SWIG_1(swigCPtr, value);
  }

  public int AmplBytes() {
    int ret = iMSNETlibPINVOKE.ImageFormat_AmplBytes__SWIG_0(swigCPtr);
    return ret;
  }

  public void AmplBytes(int value) {
    iMSNETlibPINVOKE.ImageFormat_AmplBytes__SWIG_1(swigCPtr, value);
  }

  public int PhaseBytes() {
    int ret = iMSNETlibPINVOKE.ImageFormat_PhaseBytes__SWIG_0(swigCPtr);
    return ret;
  }

  public void PhaseBytes(int value) {
    iMSNETlibPINVOKE.ImageFormat_PhaseBytes__SWIG_1(swigCPtr, value);
  }

  public int SyncBytes() {
    int ret = iMSNETlibPINVOKE.ImageFormat_SyncBytes__SWIG_0(swigCPtr);
    return ret;
  }

  public void SyncBytes(int value) {
    iMSNETlibPINVOKE.ImageFormat_SyncBytes__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// Enable and combine flags use the same overload pattern with bool values.
  /// </summary>
  public bool EnableAmpl() {
    bool ret = iMSNETlibPINVOKE.ImageFormat_EnableAmpl__SWIG_0(swigCPtr);
    return ret;
  }

  public void EnableAmpl(bool value) {
    iMSNETlibPINVOKE.ImageFormat_EnableAmpl__SWIG_1(swigCPtr, value);
  }

  public bool EnablePhase() {
    bool ret = iMSNETlibPINVOKE.ImageFormat_EnablePhase__SWIG_0(swigCPtr);
    return ret;
  }

  public void EnablePhase(bool value) {
    iMSNETlibPINVOKE.ImageFormat_EnablePhase__SWIG_1(swigCPtr, value);
  }

  public int SyncAnlgChannels() {
    int ret = iMSNETlibPINVOKE.ImageFormat_SyncAnlgChannels__SWIG_0(swigCPtr);
    return ret;
  }

  public void SyncAnlgChannels(int value) {
    iMSNETlibPINVOKE.ImageFormat_SyncAnlgChannels__SWIG_1(swigCPtr, value);
  }

  public bool EnableSyncDig() {
    bool ret = iMSNETlibPINVOKE.ImageFormat_EnableSyncDig__SWIG_0(swigCPtr);
    return ret;
  }

  public void EnableSyncDig(bool value) {
    iMSNETlibPINVOKE.ImageFormat_EnableSyncDig__SWIG_1(swigCPtr, value);
  }

  public bool CombineChannelPairs() {
    bool ret = iMSNETlibPINVOKE.ImageFormat_CombineChannelPairs__SWIG_0(swigCPtr);
    return ret;
  }

  public void CombineChannelPairs(bool value) {
    iMSNETlibPINVOKE.ImageFormat_CombineChannelPairs__SWIG_1(swigCPtr, value);
  }

  public bool CombineAllChannels() {
    bool ret = iMSNETlibPINVOKE.ImageFormat_CombineAllChannels__SWIG_0(swigCPtr);
    return ret;
  }

  public void CombineAllChannels(bool value) {
    iMSNETlibPINVOKE.ImageFormat_CombineAllChannels__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// Returns the native format specification as a single uint; the value is passed on without any
  /// interpretation here.
  /// </summary>
  public uint GetFormatSpec() {
    uint ret = iMSNETlibPINVOKE.ImageFormat_GetFormatSpec(swigCPtr);
    return ret;
  }

}

}
namespace iMS {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// An image as a deque of ImagePoints with a clock rate, an external clock divider and a
/// description.
/// </summary>
public class iMSImage : DequeBase_ImagePoint {
  /// <summary>
  /// Pointer typed as the native image; the base class keeps its own handle to the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is converted to the base-class type before the base constructor runs, so base
  /// members and this class's members each pass the pointer type their native calls expect.
  /// </summary>
  internal iMSImage(IntPtr cPtr, bool cMemoryOwn) : base(iMSNETlibPINVOKE.iMSImage_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iMSImage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes through the image type while owning, then clears the shared ownership flag so
  /// base.Dispose finds no ownership flag set.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_iMSImage(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called even when this handle was already zero, so the base handle is also handled on a
      // repeat Dispose.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each get returns a new non-owning Frequency wrapper; the setter passes the Frequency to native
  /// code and rethrows native errors.
  /// </summary>
  public Frequency ClockRate {
    set {
      iMSNETlibPINVOKE.iMSImage_ClockRate_set(swigCPtr, Frequency.getCPtr(value));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      } 
    get {
      Frequency ret = new Frequency(iMSNETlibPINVOKE.iMSImage_ClockRate_get(swigCPtr), false);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int ExtClockDivide { 
    set {
      iMSNETlibPINVOKE.iMSImage_ExtClockDivide_set(swigCPtr, value);
    } 
    get {
      int ret = iMSNETlibPINVOKE.iMSImage_ExtClockDivide_get(swigCPtr);
      return ret;
    } 
  } 

  /// <summary>
  /// Marshals the string in both directions through P/Invoke and rethrows any native error.
  /// </summary>
  public string Description { 
    set {
      iMSNETlibPINVOKE.iMSImage_Description_set(swigCPtr, value);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = iMSNETlibPINVOKE.iMSImage_Description_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates an empty image with the given name.
  /// </summary>
  public iMSImage(string name) : this(iMSNETlibPINVOKE.new_iMSImage__SWIG_0(name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public iMSImage() : this(iMSNETlibPINVOKE.new_iMSImage__SWIG_1(), true) {
  }

  /// <summary>
  /// nPts and pt go to the native constructor together with a name; a null pt is sent as a zero
  /// pointer.
  /// </summary>
  public iMSImage(uint nPts, ImagePoint pt, string name) : this(iMSNETlibPINVOKE.new_iMSImage__SWIG_2(nPts, ImagePoint.getCPtr(pt), name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public iMSImage(uint nPts, ImagePoint pt) : this(iMSNETlibPINVOKE.new_iMSImage__SWIG_3(nPts, ImagePoint.getCPtr(pt)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overloads with f also pass a clock Frequency; those with div pass an int divider instead.
  /// </summary>
  public iMSImage(uint nPts, ImagePoint pt, Frequency f, string name) : this(iMSNETlibPINVOKE.new_iMSImage__SWIG_4(nPts, ImagePoint.getCPtr(pt), Frequency.getCPtr(f), name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public iMSImage(uint nPts, ImagePoint pt, Frequency f) : this(iMSNETlibPINVOKE.new_iMSImage__SWIG_5(nPts, ImagePoint.getCPtr(pt), Frequency.getCPtr(f)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public iMSImage(uint nPts, ImagePoint pt, int div, string name) : this(iMSNETlibPINVOKE.new_iMSImage__SWIG_6(nPts, ImagePoint.getCPtr(pt), div, name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public iMSImage(uint nPts, ImagePoint pt, int div) : this(iMSNETlibPINVOKE.new_iMSImage__SWIG_7(nPts, ImagePoint.getCPtr(pt), div), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a separately owned native copy of an existing image.
  /// </summary>
  public iMSImage(iMSImage arg0) : this(iMSNETlibPINVOKE.new_iMSImage__SWIG_8(iMSImage.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
namespace iMS {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wrapper for one entry of a sequence, holding an image reference, repeat count, per-channel
/// frequency offsets and a sync-out delay.
/// </summary>
public class SequenceEntry : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Private, unlike the flag in ImagePoint, so only this class's Dispose can change ownership.
  /// </summary>
  private bool swigCMemOwnBase;

  internal SequenceEntry(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SequenceEntry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SequenceEntry() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          iMSNETlibPINVOKE.delete_SequenceEntry(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// An entry that plays img (named by its UUID) once and then rpts more times.
  /// </summary>
  public SequenceEntry(iMSImage img, int rpts) : this(iMSNETlibPINVOKE.new_SequenceEntry(iMSImage.getCPtr(img), rpts), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, so derived wrappers can replace the comparison; the base form compares the native
  /// entries.
  /// </summary>
  public virtual bool __eq__(SequenceEntry rhs) {
    bool ret = iMSNETlibPINVOKE.SequenceEntry___eq__(swigCPtr, SequenceEntry.getCPtr(rhs));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// With a channel the offset applies to that channel; the single-argument overload sends only the
  /// offset.
  /// </summary>
  public void SetFrequencyOffset(MHz offset, RFChannel chan) {
    iMSNETlibPINVOKE.SequenceEntry_SetFrequencyOffset__SWIG_0(swigCPtr, MHz.getCPtr(offset), RFChannel.getCPtr(chan));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetFrequencyOffset(MHz offset) {
    iMSNETlibPINVOKE.SequenceEntry_SetFrequencyOffset__SWIG_1(swigCPtr, MHz.getCPtr(offset));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public MHz GetFrequencyOffset(RFChannel chan) {
    // Returns a non-owning MHz for the offset of the given channel.
    MHz ret = new MHz(iMSNETlibPINVOKE.SequenceEntry_GetFrequencyOffset(swigCPtr, RFChannel.getCPtr(chan)), false);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TimeSpan SyncOutDelay { 
    set {
      // The TimeSpan is sent as seconds in a double, for example 2.5 ms becomes 0.0025, wrapped in
      // a new temporary UnitFloatDuration.
      UnitFloatDuration tmp = new UnitFloatDuration(value.TotalSeconds);
      iMSNETlibPINVOKE.SequenceEntry_SyncOutDelay_set(swigCPtr, UnitFloatDuration.getCPtr(tmp));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.SequenceEntry_SyncOutDelay_get(swigCPtr);
      // A non-owning wrapper around the entry's stored duration.
      UnitFloatDuration ret = (cPtr == IntPtr.Zero) ? null : new UnitFloatDuration(cPtr, false);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      // count() is in seconds, the unit the setter sends.
      return TimeSpan.FromSeconds(ret.count());
    } 
  }

  /// <summary>
  /// Copies the native 16-byte UUID into a Guid and returns Guid.Empty when the native pointer is
  /// zero.
  /// </summary>
  public Guid UUID { 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.SequenceEntry_UUID_get(swigCPtr);
      UUID ret = new UUID(cPtr, false);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      byte[] b = new byte[16];
      for (uint i = 0; i < 16; i++) {
        // get(i) reads byte i, so b holds the bytes in native index order 0 to 15.
        b[i] = ret.get(i);
      }
      // new Guid(byte[]) reads bytes 0 to 3, 4 to 5 and 6 to 7 as little-endian fields, so
      // ToString shows those groups byte-reversed relative to b while bytes 8 to 15 appear in
      // order.
      return (cPtr == IntPtr.Zero) ? Guid.Empty : new Guid(b);
    } 
  }

  /// <summary>
  /// Read-only here; the repeat count is set by the constructor and can only be read afterward.
  /// </summary>
  public int NumRpts { 
    get {
      int ret = iMSNETlibPINVOKE.SequenceEntry_NumRpts_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
