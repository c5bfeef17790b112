/*
 * Wraps a native connection-settings object for Ethernet so managed code can build it, read and
 * change its DHCP flag, address, netmask and gateway, and pass a byte vector in or get one back
 * through ProcessData. Each instance holds two handles to the same native object: its own, and the
 * upcast one kept by IConnectionSettings, which IMSSystem.ApplySettings and RetrieveSettings read.
 * Calls taking strings or byte vectors are followed by a pending-exception check that rethrows the
 * native error in managed code.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class CS_ETH : IConnectionSettings {
  /// <summary>
  /// Handle to the native object as this derived type; the base class keeps its own separate handle
  /// built from the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor receives the pointer converted to the native base type, and this class
  /// keeps the unconverted one, so each level makes native calls with the pointer of its own type.
  /// </summary>
  internal CS_ETH(IntPtr cPtr, bool cMemoryOwn) : base(iMSNETlibPINVOKE.CS_ETH_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CS_ETH obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is the one inherited from IConnectionSettings, so clearing it here before
  /// deleting makes the base Dispose that runs next see false and not delete the same native object
  /// again; a repeat call finds a zero handle and only reaches the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_CS_ETH(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// If the native constructor left a pending exception, it is retrieved and thrown here, after
  /// both handles have already been stored.
  /// </summary>
  public CS_ETH(bool use_dhcp, string addr, string netmask, string gw) : this(iMSNETlibPINVOKE.new_CS_ETH__SWIG_0(use_dhcp, addr, netmask, gw), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public CS_ETH(bool use_dhcp, string addr, string netmask) : this(iMSNETlibPINVOKE.new_CS_ETH__SWIG_1(use_dhcp, addr, netmask), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public CS_ETH(bool use_dhcp, string addr) : this(iMSNETlibPINVOKE.new_CS_ETH__SWIG_2(use_dhcp, addr), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shorter overloads reach separate native constructor entry points that take only the arguments
  /// given, and these two do no pending-exception check.
  /// </summary>
  public CS_ETH(bool use_dhcp) : this(iMSNETlibPINVOKE.new_CS_ETH__SWIG_3(use_dhcp), true) {
  }

  public CS_ETH() : this(iMSNETlibPINVOKE.new_CS_ETH__SWIG_4(), true) {
  }

  public override string Ident() {
    string ret = iMSNETlibPINVOKE.CS_ETH_Ident(swigCPtr);
    return ret;
  }

  public override void ProcessData(ByteVector data) {
    iMSNETlibPINVOKE.CS_ETH_ProcessData__SWIG_0(swigCPtr, ByteVector.getCPtr(data));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public override ByteVector ProcessData() {
    // The returned vector is built with false as its ownership flag, the flag that in the classes
    // shown here keeps Dispose from deleting native memory.
    ByteVector ret = new ByteVector(iMSNETlibPINVOKE.CS_ETH_ProcessData__SWIG_1(swigCPtr), false);
    return ret;
  }

  public bool UseDHCP {
    set {
      iMSNETlibPINVOKE.CS_ETH_UseDHCP_set(swigCPtr, value);
    } 
    get {
      bool ret = iMSNETlibPINVOKE.CS_ETH_UseDHCP_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Both accessors check for a pending native exception; the getter does so before it returns the
  /// string.
  /// </summary>
  public string Address {
    set {
      iMSNETlibPINVOKE.CS_ETH_Address_set(swigCPtr, value);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = iMSNETlibPINVOKE.CS_ETH_Address_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string Netmask {
    set {
      iMSNETlibPINVOKE.CS_ETH_Netmask_set(swigCPtr, value);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = iMSNETlibPINVOKE.CS_ETH_Netmask_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string Gateway {
    set {
      iMSNETlibPINVOKE.CS_ETH_Gateway_set(swigCPtr, value);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = iMSNETlibPINVOKE.CS_ETH_Gateway_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
