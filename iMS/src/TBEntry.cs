/*
 * Wraps a native entry that holds frequency, amplitude and phase for four channels. These can be
 * read field by field or as an FAP per RFChannel. Constructors make a default entry, an entry from
 * one FAP, or an entry from four FAPs given as ch1 to ch4. Field getters return non-owning
 * wrappers, and setters pass the value's native pointer. Neither raises PropertyChanged, which
 * fires only through NotifyPropertyChanged.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class TBEntry : IDisposable, INotifyPropertyChanged {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper created the native entry; cleared on Dispose so the delete runs once.
  /// </summary>
  protected bool swigCMemOwn;

  internal TBEntry(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TBEntry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TBEntry() {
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
          iMSNETlibPINVOKE.delete_TBEntry(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public event PropertyChangedEventHandler PropertyChanged;
  /// <summary>
  /// Raises PropertyChanged with the given name when at least one handler is attached, and does
  /// nothing otherwise. Callers must invoke it themselves after changing a field.
  /// </summary>
  public void NotifyPropertyChanged(string propName) {
    if (PropertyChanged != null)
      PropertyChanged(this, new PropertyChangedEventArgs(propName));
  }

  /// <summary>
  /// The default constructor skips the pending exception check.
  /// </summary>
  public TBEntry() : this(iMSNETlibPINVOKE.new_TBEntry__SWIG_0(), true) {
  }

  public TBEntry(FAP fap) : this(iMSNETlibPINVOKE.new_TBEntry__SWIG_1(FAP.getCPtr(fap)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four FAP handles are passed in ch1 to ch4 order; a null FAP becomes a zero handle.
  /// </summary>
  public TBEntry(FAP ch1, FAP ch2, FAP ch3, FAP ch4) : this(iMSNETlibPINVOKE.new_TBEntry__SWIG_2(FAP.getCPtr(ch1), FAP.getCPtr(ch2), FAP.getCPtr(ch3), FAP.getCPtr(ch4)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool __eq__(TBEntry rhs) {
    // Equality is decided natively, and a null rhs is passed as a zero handle.
    bool ret = iMSNETlibPINVOKE.TBEntry___eq__(swigCPtr, TBEntry.getCPtr(rhs));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FAP GetFAP(RFChannel arg0) {
    // The returned FAP does not own its native data and is valid only while this entry exists.
    FAP ret = new FAP(iMSNETlibPINVOKE.TBEntry_GetFAP(swigCPtr, RFChannel.getCPtr(arg0)), false);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFAP(RFChannel arg0, FAP arg1) {
    iMSNETlibPINVOKE.TBEntry_SetFAP(swigCPtr, RFChannel.getCPtr(arg0), FAP.getCPtr(arg1));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAll(FAP arg0) {
    // Passes one FAP to the native SetAll call without naming a channel; a pending error is
    // rethrown.
    iMSNETlibPINVOKE.TBEntry_SetAll(swigCPtr, FAP.getCPtr(arg0));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public MHz FreqCh1 { set {
      // The setter passes only the MHz handle and checks no pending exception; a null value
      // becomes a zero handle.
      iMSNETlibPINVOKE.TBEntry_FreqCh1_set(swigCPtr, MHz.getCPtr(value));
    } get {
      // A zero pointer yields null. Otherwise the MHz is a non-owning wrapper, so it must not
      // outlive this entry.
      IntPtr cPtr = iMSNETlibPINVOKE.TBEntry_FreqCh1_get(swigCPtr);
      MHz ret = (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, false);
      return ret;
    } }
  /// <summary>
  /// The amplitude and phase properties follow the same getter and setter rules, with Percent and
  /// Degrees in place of MHz.
  /// </summary>
  public Percent AmplCh1 { set {
      iMSNETlibPINVOKE.TBEntry_AmplCh1_set(swigCPtr, Percent.getCPtr(value));
    } get {
      IntPtr cPtr = iMSNETlibPINVOKE.TBEntry_AmplCh1_get(swigCPtr);
      Percent ret = (cPtr == IntPtr.Zero) ? null : new Percent(cPtr, false);
      return ret;
    } }
  public Degrees PhaseCh1 { set {
      iMSNETlibPINVOKE.TBEntry_PhaseCh1_set(swigCPtr, Degrees.getCPtr(value));
    } get {
      IntPtr cPtr = iMSNETlibPINVOKE.TBEntry_PhaseCh1_get(swigCPtr);
      Degrees ret = (cPtr == IntPtr.Zero) ? null : new Degrees(cPtr, false);
      return ret;
    } }
  /// <summary>
  /// Channels 2 to 4 repeat the channel 1 properties against their own native fields.
  /// </summary>
  public MHz FreqCh2 { set {
      iMSNETlibPINVOKE.TBEntry_FreqCh2_set(swigCPtr, MHz.getCPtr(value));
    } get {
      IntPtr cPtr = iMSNETlibPINVOKE.TBEntry_FreqCh2_get(swigCPtr);
      MHz ret = (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, false);
      return ret;
    } }
  public Percent AmplCh2 { set {
      iMSNETlibPINVOKE.TBEntry_AmplCh2_set(swigCPtr, Percent.getCPtr(value));
    } get {
      IntPtr cPtr = iMSNETlibPINVOKE.TBEntry_AmplCh2_get(swigCPtr);
      Percent ret = (cPtr == IntPtr.Zero) ? null : new Percent(cPtr, false);
      return ret;
    } }
  public Degrees PhaseCh2 { set {
      iMSNETlibPINVOKE.TBEntry_PhaseCh2_set(swigCPtr, Degrees.getCPtr(value));
    } get {
      IntPtr cPtr = iMSNETlibPINVOKE.TBEntry_PhaseCh2_get(swigCPtr);
      Degrees ret = (cPtr == IntPtr.Zero) ? null : new Degrees(cPtr, false);
      return ret;
    } }
  public MHz FreqCh3 { set {
      iMSNETlibPINVOKE.TBEntry_FreqCh3_set(swigCPtr, MHz.getCPtr(value));
    } get {
      IntPtr cPtr = iMSNETlibPINVOKE.TBEntry_FreqCh3_get(swigCPtr);
      MHz ret = (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, false);
      return ret;
    } }
  public Percent AmplCh3 { set {
      iMSNETlibPINVOKE.TBEntry_AmplCh3_set(swigCPtr, Percent.getCPtr(value));
    } get {
      IntPtr cPtr = iMSNETlibPINVOKE.TBEntry_AmplCh3_get(swigCPtr);
      Percent ret = (cPtr == IntPtr.Zero) ? null : new Percent(cPtr, false);
      return ret;
    } }
  public Degrees PhaseCh3 { set {
      iMSNETlibPINVOKE.TBEntry_PhaseCh3_set(swigCPtr, Degrees.getCPtr(value));
    } get {
      IntPtr cPtr = iMSNETlibPINVOKE.TBEntry_PhaseCh3_get(swigCPtr);
      Degrees ret = (cPtr == IntPtr.Zero) ? null : new Degrees(cPtr, false);
      return ret;
    } }
  public MHz FreqCh4 { set {
      iMSNETlibPINVOKE.TBEntry_FreqCh4_set(swigCPtr, MHz.getCPtr(value));
    } get {
      IntPtr cPtr = iMSNETlibPINVOKE.TBEntry_FreqCh4_get(swigCPtr);
      MHz ret = (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, false);
      return ret;
    } }
  public Percent AmplCh4 { set {
      iMSNETlibPINVOKE.TBEntry_AmplCh4_set(swigCPtr, Percent.getCPtr(value));
    } get {
      IntPtr cPtr = iMSNETlibPINVOKE.TBEntry_AmplCh4_get(swigCPtr);
      Percent ret = (cPtr == IntPtr.Zero) ? null : new Percent(cPtr, false);
      return ret;
    } }
  public Degrees PhaseCh4 { set {
      iMSNETlibPINVOKE.TBEntry_PhaseCh4_set(swigCPtr, Degrees.getCPtr(value));
    } get {
      // Like every channel getter, this returns a wrapper that owns nothing, so disposing it
      // leaves the entry's phase untouched.
      IntPtr cPtr = iMSNETlibPINVOKE.TBEntry_PhaseCh4_get(swigCPtr);
      Degrees ret = (cPtr == IntPtr.Zero) ? null : new Degrees(cPtr, false);
      return ret;
    } }
}

}
