/*
 * Gives indexed, read-only access to a system's synthesiser file system table. Construction passes
 * the IMSSystem handle to native code, and any native error is rethrown from the constructor.
 * Count and the indexer forward to Entries and getitemcopy, so each element read produces a new
 * FileSystemTableEntry that owns its own native copy and should be disposed by the caller.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only view of the file system table of a system's synthesiser (IMSSynthesiser.FST). It is
/// valid while the system is open.
/// </summary>
public class FileSystemTableViewer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal FileSystemTableViewer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FileSystemTableViewer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FileSystemTableViewer() {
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
          iMSNETlibPINVOKE.delete_FileSystemTableViewer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// There is no setter, and each read returns a separate copy, so two reads of one index give two
  /// distinct objects.
  /// </summary>
  public FileSystemTableEntry this[int index]  {
    get {
      return getitemcopy(index);
    }
  }

  public int Count {
    get {
      return Entries();
    }
  }

  public FileSystemTableViewer(IMSSystem ims) : this(iMSNETlibPINVOKE.new_FileSystemTableViewer(IMSSystem.getCPtr(ims)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Entries() {
    int ret = iMSNETlibPINVOKE.FileSystemTableViewer_Entries(swigCPtr);
    return ret;
  }

  public bool IsValid() {
    bool ret = iMSNETlibPINVOKE.FileSystemTableViewer_IsValid(swigCPtr);
    return ret;
  }

  public FileSystemTableEntry getitemcopy(int index) {
    FileSystemTableEntry ret = new FileSystemTableEntry(iMSNETlibPINVOKE.FileSystemTableViewer_getitemcopy(swigCPtr, index), true);
    // Any error recorded by the native lookup is thrown here in place of returning the entry.
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
