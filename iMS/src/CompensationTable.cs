/*
 * Wraps one native compensation table and derives from the deque wrapper of CompensationPoint;
 * every operation is forwarded through the P/Invoke class. A table can be built empty, from a
 * system, from a lookup depth and frequency range, from a file, from an int entry, or as a copy,
 * optionally seeded with a point or a channel. Most constructors then rethrow any exception the
 * native side left pending. Tables built here are owned and freed in Dispose; the result of Assign
 * owns nothing. ApplyFunction, Save and the frequency queries all act on that single native table.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class CompensationTable : DequeBase_CompensationPoint {
  /// <summary>
  /// Holds the pointer to the native table itself, while the base keeps the upcast pointer. The
  /// HandleRef keeps this wrapper reachable until each native call returns.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its own type. cMemoryOwn decides whether Dispose
  /// deletes the native table; false is used for results that belong elsewhere, as in Assign.
  /// </summary>
  internal CompensationTable(IntPtr cPtr, bool cMemoryOwn) : base(iMSNETlibPINVOKE.CompensationTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CompensationTable obj) {
    // A null table becomes a zero handle, so the native call receives a null pointer instead of
    // this method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking serializes concurrent Dispose calls on this wrapper, so the native delete runs at
    // most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The inherited ownership flag is cleared before the delete, so a repeated Dispose skips
          // the delete.
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_CompensationTable(swigCPtr);
        }
        // Zeroing the handle means any later call through this wrapper passes a null pointer, and
        // a second Dispose goes straight to the base.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base is disposed in every case, even when this wrapper never owned the table or was
      // already disposed.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Unlike the other public constructors, the default one makes no pending exception check.
  /// </summary>
  public CompensationTable() : this(iMSNETlibPINVOKE.new_CompensationTable__SWIG_0(), true) {
  }

  public CompensationTable(IMSSystem iMS) : this(iMSNETlibPINVOKE.new_CompensationTable__SWIG_1(IMSSystem.getCPtr(iMS)), true) {
    // The native constructor records an error instead of throwing across the boundary; it is
    // retrieved and rethrown here, after the owning wrapper already exists.
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// LUTDepth and both MHz bounds go to the native side unchanged; no range check is made in
  /// managed code.
  /// </summary>
  public CompensationTable(int LUTDepth, MHz lower_freq, MHz upper_freq) : this(iMSNETlibPINVOKE.new_CompensationTable__SWIG_2(LUTDepth, MHz.getCPtr(lower_freq), MHz.getCPtr(upper_freq)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public CompensationTable(IMSSystem iMS, CompensationPoint pt) : this(iMSNETlibPINVOKE.new_CompensationTable__SWIG_3(IMSSystem.getCPtr(iMS), CompensationPoint.getCPtr(pt)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public CompensationTable(int LUTDepth, MHz lower_freq, MHz upper_freq, CompensationPoint pt) : this(iMSNETlibPINVOKE.new_CompensationTable__SWIG_4(LUTDepth, MHz.getCPtr(lower_freq), MHz.getCPtr(upper_freq), CompensationPoint.getCPtr(pt)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public CompensationTable(IMSSystem iMS, string fileName, RFChannel chan) : this(iMSNETlibPINVOKE.new_CompensationTable__SWIG_5(IMSSystem.getCPtr(iMS), fileName, RFChannel.getCPtr(chan)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public CompensationTable(IMSSystem iMS, string fileName) : this(iMSNETlibPINVOKE.new_CompensationTable__SWIG_6(IMSSystem.getCPtr(iMS), fileName), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public CompensationTable(int LUTDepth, MHz lower_freq, MHz upper_freq, string fileName, RFChannel chan) : this(iMSNETlibPINVOKE.new_CompensationTable__SWIG_7(LUTDepth, MHz.getCPtr(lower_freq), MHz.getCPtr(upper_freq), fileName, RFChannel.getCPtr(chan)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public CompensationTable(int LUTDepth, MHz lower_freq, MHz upper_freq, string fileName) : this(iMSNETlibPINVOKE.new_CompensationTable__SWIG_8(LUTDepth, MHz.getCPtr(lower_freq), MHz.getCPtr(upper_freq), fileName), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public CompensationTable(IMSSystem iMS, int entry) : this(iMSNETlibPINVOKE.new_CompensationTable__SWIG_9(IMSSystem.getCPtr(iMS), entry), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public CompensationTable(IMSSystem iMS, CompensationTable tbl) : this(iMSNETlibPINVOKE.new_CompensationTable__SWIG_10(IMSSystem.getCPtr(iMS), CompensationTable.getCPtr(tbl)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public CompensationTable(int LUTDepth, MHz lower_freq, MHz upper_freq, CompensationTable tbl) : this(iMSNETlibPINVOKE.new_CompensationTable__SWIG_11(LUTDepth, MHz.getCPtr(lower_freq), MHz.getCPtr(upper_freq), CompensationTable.getCPtr(tbl)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public CompensationTable(CompensationTable arg0) : this(iMSNETlibPINVOKE.new_CompensationTable__SWIG_12(CompensationTable.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public CompensationTable Assign(CompensationTable arg0) {
    // The result wraps whatever pointer the native assignment returns without taking ownership.
    // Disposing it never frees a table, and it is valid only while that native object lives.
    CompensationTable ret = new CompensationTable(iMSNETlibPINVOKE.CompensationTable_Assign(swigCPtr, CompensationTable.getCPtr(arg0)), false);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ApplyFunction(CompensationFunction func, CompensationFeature feat, CompensationModifier modifier) {
    // Both enums are cast to int for marshalling, so their numeric values must match the native
    // definitions. The boolean is the native result; a pending error is thrown instead.
    bool ret = iMSNETlibPINVOKE.CompensationTable_ApplyFunction__SWIG_0(swigCPtr, CompensationFunction.getCPtr(func), (int)feat, (int)modifier);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three shorter overloads drop the modifier, the feature, or both, and each calls its own
  /// native entry point.
  /// </summary>
  public bool ApplyFunction(CompensationFunction func, CompensationFeature feat) {
    bool ret = iMSNETlibPINVOKE.CompensationTable_ApplyFunction__SWIG_1(swigCPtr, CompensationFunction.getCPtr(func), (int)feat);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ApplyFunction(CompensationFunction func, CompensationModifier modifier) {
    bool ret = iMSNETlibPINVOKE.CompensationTable_ApplyFunction__SWIG_2(swigCPtr, CompensationFunction.getCPtr(func), (int)modifier);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ApplyFunction(CompensationFunction func) {
    bool ret = iMSNETlibPINVOKE.CompensationTable_ApplyFunction__SWIG_3(swigCPtr, CompensationFunction.getCPtr(func));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint Size() {
    // Size, FrequencyAt and the bound queries make no pending exception check, so a native error
    // here never surfaces as a managed exception.
    uint ret = iMSNETlibPINVOKE.CompensationTable_Size(swigCPtr);
    return ret;
  }

  public MHz FrequencyAt(uint index) {
    // The index is not range checked here. The returned MHz owns its native value and frees it on
    // Dispose, independently of this table.
    MHz ret = new MHz(iMSNETlibPINVOKE.CompensationTable_FrequencyAt(swigCPtr, index), true);
    return ret;
  }

  public MHz LowerFrequency() {
    MHz ret = new MHz(iMSNETlibPINVOKE.CompensationTable_LowerFrequency(swigCPtr), true);
    return ret;
  }

  public MHz UpperFrequency() {
    MHz ret = new MHz(iMSNETlibPINVOKE.CompensationTable_UpperFrequency(swigCPtr), true);
    return ret;
  }

  public bool Save(string fileName) {
    // Returns the native save result; a pending native exception is thrown in place of returning.
    bool ret = iMSNETlibPINVOKE.CompensationTable_Save(swigCPtr, fileName);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
