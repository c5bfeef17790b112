/*
 * Presents one entry of the controller's image table as a read-only, disposable wrapper that reads
 * index, point count, UUID and name from native memory on each access.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One image stored in the controller's image table.
/// </summary>
public class ImageTableEntry : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ImageTableEntry(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ImageTableEntry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ImageTableEntry() {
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
          iMSNETlibPINVOKE.delete_ImageTableEntry(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public uint Index {
    get {
      uint ret = iMSNETlibPINVOKE.ImageTableEntry_Index_get(swigCPtr);
      return ret;
    } 
  }

  public uint NumPts {
    get {
      uint ret = iMSNETlibPINVOKE.ImageTableEntry_NumPts_get(swigCPtr);
      return ret;
    } 
  }

  public Guid UUID {
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImageTableEntry_UUID_get(swigCPtr);
      UUID ret = new UUID(cPtr, false);
      // The 16 bytes are copied in index order into the Guid(byte[]) constructor, which reads the
      // first three groups little-endian, so Guid.ToString may show them byte-swapped compared
      // with the native byte order.
      byte[] b = new byte[16];
      for (uint i = 0; i < 16; i++) {
        b[i] = ret.get(i);
      }
      // Guid.Empty is returned when the native pointer is zero.
      return (cPtr == IntPtr.Zero) ? Guid.Empty : new Guid(b);
    } 
  }

  public string Name {
    get {
      string ret = iMSNETlibPINVOKE.ImageTableEntry_Name_get(swigCPtr);
      return ret;
    } 
  }
}

}
