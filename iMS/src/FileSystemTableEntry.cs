/*
 * Exposes one entry of the synthesiser's file system table as a read-only, disposable wrapper over
 * a native object. Every property is read from native memory on each access, so nothing is cached
 * on the .NET side. The wrapper frees the native entry only when it was built as its owner.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One file stored in the synthesiser's file system table.
/// </summary>
public class FileSystemTableEntry : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal FileSystemTableEntry(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FileSystemTableEntry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FileSystemTableEntry() {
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
          iMSNETlibPINVOKE.delete_FileSystemTableEntry(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Order matters here: Type casts the native integer straight to this enum, so the first member
  /// stands for 0, the second for 1 and the third for 2.
  /// </summary>
  public enum FileType {
    COMPENSATION_TABLE,
    TONE_BUFFER,
    DDS_SCRIPT
  }

  public FileType Type {
    get {
      FileType ret = (FileType)iMSNETlibPINVOKE.FileSystemTableEntry_Type_get(swigCPtr);
      return ret;
    } 
  }

  public uint Addr {
    get {
      uint ret = iMSNETlibPINVOKE.FileSystemTableEntry_Addr_get(swigCPtr);
      return ret;
    } 
  }

  public uint Length {
    get {
      uint ret = iMSNETlibPINVOKE.FileSystemTableEntry_Length_get(swigCPtr);
      return ret;
    } 
  }

  public bool IsDefault {
    get {
      bool ret = iMSNETlibPINVOKE.FileSystemTableEntry_IsDefault_get(swigCPtr);
      return ret;
    } 
  }

  public string Name {
    get {
      string ret = iMSNETlibPINVOKE.FileSystemTableEntry_Name_get(swigCPtr);
      return ret;
    } 
  }
}

}
