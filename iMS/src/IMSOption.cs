/*
 * Wraps a native option object whose only query is Name, read from the native side on each call.
 * Ownership decides the Dispose path: an owned wrapper deletes its native object once and zeroes
 * the handle, a non-owning one only zeroes the handle.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Owned instances free their native object on Dispose or finalization. IMSSynthesiser.AddOn hands
/// out ones that stay the synthesiser's.
/// </summary>
public class IMSOption : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IMSOption(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IMSOption obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMSOption() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps two concurrent calls from both passing the handle check; the first deletes if
  /// it owns, the second sees IntPtr.Zero.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_IMSOption(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string Name() {
    string ret = iMSNETlibPINVOKE.IMSOption_Name(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The public constructor makes an owned instance, unlike the non-owning ones AddOn returns.
  /// </summary>
  public IMSOption() : this(iMSNETlibPINVOKE.new_IMSOption(), true) {
  }

}

}
