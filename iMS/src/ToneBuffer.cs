namespace iMS {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A local tone buffer: the fixed array of tone buffer entries that the synthesiser
/// selects from by index.
/// </summary>
public class ToneBuffer : TBArray {
  private HandleRef swigCPtr;

  internal ToneBuffer(IntPtr cPtr, bool cMemoryOwn) : base(iMSNETlibPINVOKE.ToneBuffer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ToneBuffer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ToneBuffer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ToneBuffer() : this(iMSNETlibPINVOKE.new_ToneBuffer(), true) {
  }
}

}
