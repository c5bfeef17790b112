/*
 * Wraps a native connection-settings object that carries a baud rate, using the same two-handle
 * scheme as CS_ETH: its own pointer plus the upcast one held by IConnectionSettings. It can be
 * built with native defaults, with a baud rate, or from a byte vector handed to the native
 * constructor, and it passes or returns byte vectors through ProcessData.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class CS_RS422 : IConnectionSettings {
  private HandleRef swigCPtr;

  internal CS_RS422(IntPtr cPtr, bool cMemoryOwn) : base(iMSNETlibPINVOKE.CS_RS422_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CS_RS422 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before base.Dispose runs, so only this level deletes the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_CS_RS422(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public CS_RS422() : this(iMSNETlibPINVOKE.new_CS_RS422__SWIG_0(), true) {
  }

  public CS_RS422(uint baud_rate) : this(iMSNETlibPINVOKE.new_CS_RS422__SWIG_1(baud_rate), true) {
  }

  /// <summary>
  /// The only constructor here that checks for a pending native exception after construction.
  /// </summary>
  public CS_RS422(ByteVector process_data) : this(iMSNETlibPINVOKE.new_CS_RS422__SWIG_2(ByteVector.getCPtr(process_data)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string Ident() {
    string ret = iMSNETlibPINVOKE.CS_RS422_Ident(swigCPtr);
    return ret;
  }

  public override void ProcessData(ByteVector data) {
    iMSNETlibPINVOKE.CS_RS422_ProcessData__SWIG_0(swigCPtr, ByteVector.getCPtr(data));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public override ByteVector ProcessData() {
    ByteVector ret = new ByteVector(iMSNETlibPINVOKE.CS_RS422_ProcessData__SWIG_1(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Values go straight to the native setter and getter; nothing is checked or cached on this side.
  /// </summary>
  public uint BaudRate {
    set {
      iMSNETlibPINVOKE.CS_RS422_BaudRate_set(swigCPtr, value);
    } 
    get {
      uint ret = iMSNETlibPINVOKE.CS_RS422_BaudRate_get(swigCPtr);
      return ret;
    } 
  }

}

}
