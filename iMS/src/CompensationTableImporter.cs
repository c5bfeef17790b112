/*
 * Reads compensation lookup data from the file named in the constructor, through a native
 * importer. IsValid, IsGlobal and Channels describe what was read. RetrieveGlobalLUT or
 * RetrieveChannelLUT return the tables, and Size and the two frequency properties read native
 * fields. Only the constructor and RetrieveChannelLUT check for a pending native exception.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class CompensationTableImporter : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper created the native importer; cleared on Dispose so it is deleted once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CompensationTableImporter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CompensationTableImporter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CompensationTableImporter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_CompensationTableImporter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// An exception left pending by the native reader is rethrown after the owning wrapper already
  /// exists.
  /// </summary>
  public CompensationTableImporter(string fileName) : this(iMSNETlibPINVOKE.new_CompensationTableImporter(fileName), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsValid() {
    bool ret = iMSNETlibPINVOKE.CompensationTableImporter_IsValid(swigCPtr);
    return ret;
  }

  public bool IsGlobal() {
    bool ret = iMSNETlibPINVOKE.CompensationTableImporter_IsGlobal(swigCPtr);
    return ret;
  }

  public int Channels() {
    int ret = iMSNETlibPINVOKE.CompensationTableImporter_Channels(swigCPtr);
    return ret;
  }

  public CompensationTable RetrieveGlobalLUT() {
    // The returned table owns its native object and frees it on its own Dispose, apart from this
    // importer. No pending exception is checked here.
    CompensationTable ret = new CompensationTable(iMSNETlibPINVOKE.CompensationTableImporter_RetrieveGlobalLUT(swigCPtr), true);
    return ret;
  }

  public CompensationTable RetrieveChannelLUT(RFChannel chan) {
    CompensationTable ret = new CompensationTable(iMSNETlibPINVOKE.CompensationTableImporter_RetrieveChannelLUT(swigCPtr, RFChannel.getCPtr(chan)), true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Size { get {
      // Read from the native field on every access; nothing is cached in managed code.
      int ret = iMSNETlibPINVOKE.CompensationTableImporter_Size_get(swigCPtr);
      return ret;
    } }
  /// <summary>
  /// A zero native pointer yields null instead of a wrapper. A non-null result is the importer's own
  /// MHz value, not owned by the wrapper.
  /// </summary>
  public MHz LowerFrequency { get {
      IntPtr cPtr = iMSNETlibPINVOKE.CompensationTableImporter_LowerFrequency_get(swigCPtr);
      MHz ret = (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, false);
      return ret;
    } }
  public MHz UpperFrequency { get {
      // As with LowerFrequency, a non-null result points at the importer's data, so it is usable
      // only while the importer has not been disposed.
      IntPtr cPtr = iMSNETlibPINVOKE.CompensationTableImporter_UpperFrequency_get(swigCPtr);
      MHz ret = (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, false);
      return ret;
    } }

}

}
