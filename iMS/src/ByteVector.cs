/*
 * Wraps a native growable byte array. The indexer, Add, Clear and size all call into the native
 * vector, and instances made by the public constructors own that vector and free it on Dispose or
 * finalization.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class ByteVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ByteVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ByteVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ByteVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The flag is cleared before the delete and the handle zeroed after, so a second Dispose or the
  /// finalizer does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ByteVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ByteVector() : this(iMSNETlibPINVOKE.new_ByteVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new native vector from other's contents and owns it; a null other is passed as a zero
  /// handle.
  /// </summary>
  public ByteVector(ByteVector other) : this(iMSNETlibPINVOKE.new_ByteVector__SWIG_1(ByteVector.getCPtr(other)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public byte this[int index] {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Casts the unsigned native size to int; an empty vector gives 0.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  public void Clear() {
    iMSNETlibPINVOKE.ByteVector_Clear(swigCPtr);
  }

  public void Add(byte x) {
    iMSNETlibPINVOKE.ByteVector_Add(swigCPtr, x);
  }

  public uint size() {
    uint ret = iMSNETlibPINVOKE.ByteVector_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Any error the native read records, such as one for the index, is rethrown here as a managed
  /// exception.
  /// </summary>
  public byte getitem(int index) {
    byte ret = iMSNETlibPINVOKE.ByteVector_getitem(swigCPtr, index);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setitem(int index, byte val) {
    iMSNETlibPINVOKE.ByteVector_setitem(swigCPtr, index, val);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
