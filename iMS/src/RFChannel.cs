/*
 * Wraps a native channel value that is read as an int through __val__, with its bounds read from
 * native code through the static min, max and all properties. Instances either own their native
 * object, as those from the public constructors do, or merely refer to one, as those returned by
 * __set__ and the prefix operations do. The C# ++ and -- operators build a fresh channel from the
 * current value and step that copy, leaving the operand's native object untouched.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

public class RFChannel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RFChannel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RFChannel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RFChannel() {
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
          iMSNETlibPINVOKE.delete_RFChannel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  
  public static RFChannel operator ++(RFChannel op) {
    // The copy is built from the int value, and the object that PlusPlusPostfix returns is
    // discarded, so the stepped value is read from ret itself.
    RFChannel ret = new RFChannel(op.__val__());
    ret.PlusPlusPostfix(0);
    return ret;
  }

  public static RFChannel operator --(RFChannel op) {
    RFChannel ret = new RFChannel(op.__val__());
    // Unlike ++, this steps the copy with the prefix form, whose non-owning return value is
    // discarded.
    ret.MinusMinusPrefix();
    return ret;
  }

  public RFChannel() : this(iMSNETlibPINVOKE.new_RFChannel__SWIG_0(), true) {
  }

  public RFChannel(int arg) : this(iMSNETlibPINVOKE.new_RFChannel__SWIG_1(arg), true) {
  }

  public RFChannel __set__(int arg) {
    // The returned wrapper does not own its native object, so disposing it frees nothing.
    RFChannel ret = new RFChannel(iMSNETlibPINVOKE.RFChannel___set__(swigCPtr, arg), false);
    return ret;
  }

  protected RFChannel PlusPlusPrefix() {
    RFChannel ret = new RFChannel(iMSNETlibPINVOKE.RFChannel_PlusPlusPrefix(swigCPtr), false);
    return ret;
  }

  private RFChannel PlusPlusPostfix(int arg0) {
    // This wrapper owns the returned native object, unlike the prefix forms, so it is deleted when
    // this wrapper is disposed or finalized.
    RFChannel ret = new RFChannel(iMSNETlibPINVOKE.RFChannel_PlusPlusPostfix(swigCPtr, arg0), true);
    return ret;
  }

  private RFChannel MinusMinusPrefix() {
    RFChannel ret = new RFChannel(iMSNETlibPINVOKE.RFChannel_MinusMinusPrefix(swigCPtr), false);
    return ret;
  }

  protected RFChannel MinusMinusPostfix(int arg0) {
    RFChannel ret = new RFChannel(iMSNETlibPINVOKE.RFChannel_MinusMinusPostfix(swigCPtr, arg0), true);
    return ret;
  }

  public int __val__() {
    int ret = iMSNETlibPINVOKE.RFChannel___val__(swigCPtr);
    return ret;
  }

  public bool IsAll() {
    bool ret = iMSNETlibPINVOKE.RFChannel_IsAll(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each read calls into native code; the value is not cached on the managed side.
  /// </summary>
  public static int min {
    get {
      int ret = iMSNETlibPINVOKE.RFChannel_min_get();
      return ret;
    } 
  }

  public static int max {
    get {
      int ret = iMSNETlibPINVOKE.RFChannel_max_get();
      return ret;
    } 
  }

  public static int all {
    get {
      int ret = iMSNETlibPINVOKE.RFChannel_all_get();
      return ret;
    } 
  }

}

}
