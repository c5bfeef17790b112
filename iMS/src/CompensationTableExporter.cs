/*
 * Collects compensation tables and writes them out as lookup files, either one global table or
 * separate per-channel tables. The native exporter is seeded from a system, a channel count,
 * nothing, or a single table. ProvideGlobalTable and ProvideChannelTable then attach tables, and
 * ExportGlobalLUT or ExportChannelLUT writes to the given file name and returns the native success
 * flag. Every call rethrows a pending native exception, except the channel-count and default
 * constructors.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class CompensationTableExporter : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper created the native exporter; cleared on Dispose so the native delete
  /// runs only once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CompensationTableExporter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CompensationTableExporter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CompensationTableExporter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle marks a wrapper that is already disposed, so a repeated Dispose does
      // nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_CompensationTableExporter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CompensationTableExporter(IMSSystem ims) : this(iMSNETlibPINVOKE.new_CompensationTableExporter__SWIG_0(IMSSystem.getCPtr(ims)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Neither this constructor nor the default one checks for a pending native exception.
  /// </summary>
  public CompensationTableExporter(int channels) : this(iMSNETlibPINVOKE.new_CompensationTableExporter__SWIG_1(channels), true) {
  }

  public CompensationTableExporter() : this(iMSNETlibPINVOKE.new_CompensationTableExporter__SWIG_2(), true) {
  }

  public CompensationTableExporter(CompensationTable tbl) : this(iMSNETlibPINVOKE.new_CompensationTableExporter__SWIG_3(CompensationTable.getCPtr(tbl)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ProvideGlobalTable(CompensationTable tbl) {
    // Only the table's native pointer is passed; a null table becomes a zero handle.
    iMSNETlibPINVOKE.CompensationTableExporter_ProvideGlobalTable(swigCPtr, CompensationTable.getCPtr(tbl));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ProvideChannelTable(RFChannel chan, CompensationTable tbl) {
    // The channel and the table both cross as native pointers, and any native error is rethrown.
    iMSNETlibPINVOKE.CompensationTableExporter_ProvideChannelTable(swigCPtr, RFChannel.getCPtr(chan), CompensationTable.getCPtr(tbl));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ExportGlobalLUT(string fileName) {
    // Returns the native result, but a pending native exception is thrown instead.
    bool ret = iMSNETlibPINVOKE.CompensationTableExporter_ExportGlobalLUT(swigCPtr, fileName);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ExportChannelLUT(string fileName) {
    bool ret = iMSNETlibPINVOKE.CompensationTableExporter_ExportChannelLUT(swigCPtr, fileName);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
