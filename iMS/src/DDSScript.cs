/*
 * Wraps a native list of DDSScriptRegister entries. Add appends one entry, Clear empties the list
 * and Count reports the native size. Instances made by the public constructor own the list and
 * free it on Dispose or finalization.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// An ordered list of DDS register writes, run by the synthesiser as one script.
/// </summary>
public class DDSScript : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DDSScript(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DDSScript obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DDSScript() {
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
          iMSNETlibPINVOKE.delete_DDSScript(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public DDSScript() : this(iMSNETlibPINVOKE.new_DDSScript(), true) {
  }

  /// <summary>
  /// An error that the native append records is rethrown here; a null value is passed as a zero
  /// handle.
  /// </summary>
  public void Add(DDSScriptRegister value) {
    iMSNETlibPINVOKE.DDSScript_Add(swigCPtr, DDSScriptRegister.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    iMSNETlibPINVOKE.DDSScript_Clear(swigCPtr);
  }

  public uint size() {
    uint ret = iMSNETlibPINVOKE.DDSScript_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Casts the unsigned native size to int; an empty script gives 0.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }
}

}
