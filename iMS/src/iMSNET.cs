/*
 * Managed wrappers that each hold a pointer to a native object and forward every call to a static
 * entry point on iMSNETlibPINVOKE. UUID and VelGain give indexed, sequence-like access to byte and
 * short elements held on the native side. UnitRatio, PostDelayRatio and NanoRatio expose only
 * static num and den values read from native getters. The swigCMemOwn flag decides whether Dispose
 * or the finalizer deletes the native object; public constructors create owned objects, while the
 * internal constructor wraps an existing pointer with caller-chosen ownership. Calls that check
 * SWIGPendingException afterwards rethrow errors raised on the native side.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class UUID : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable while the pointer is in a native call, so the
  /// finalizer cannot free the object mid-call; a zero handle marks the wrapper as released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object itself; a wrapper built over a
  /// borrowed pointer leaves deletion to whoever owns it.
  /// </summary>
  protected bool swigCMemOwn;

  internal UUID(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
  /// the managed side throwing NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(UUID obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Dispose(bool) never branches on disposing, so finalization frees the native object exactly as
  /// an explicit Dispose would.
  /// </summary>
  ~UUID() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization avoids a second pass after an explicit dispose; that pass would
    // find the handle zeroed and do nothing anyway.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serialises Dispose against the finalizer. Ownership is cleared before delete and the
  /// handle zeroed after, so a repeat call is a no-op: first call with owner true deletes and
  /// zeroes, second call sees a zero handle and skips.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_UUID(swigCPtr);
        }
        // Zeroed for borrowed pointers too, so later calls on this wrapper forward a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public UUID() : this(iMSNETlibPINVOKE.new_UUID__SWIG_0(), true) {
  }

  /// <summary>
  /// A null arg0 becomes a zero handle for the native copy; any error raised there is rethrown
  /// after construction.
  /// </summary>
  public UUID(UUID arg0) : this(iMSNETlibPINVOKE.new_UUID__SWIG_1(UUID.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool empty() {
    bool ret = iMSNETlibPINVOKE.UUID_empty(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = iMSNETlibPINVOKE.UUID_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Contents are exchanged on the native side; a null v passes a zero handle, and an error is
  /// rethrown as a managed exception.
  /// </summary>
  public void swap(UUID v) {
    iMSNETlibPINVOKE.UUID_swap(swigCPtr, UUID.getCPtr(v));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No bounds check happens here; n goes straight to the native call, and unlike swap, get and set
  /// do not check for a pending exception.
  /// </summary>
  public byte get(uint n) {
    byte ret = iMSNETlibPINVOKE.UUID_get(swigCPtr, n);
    return ret;
  }

  public void set(uint n, byte val) {
    iMSNETlibPINVOKE.UUID_set(swigCPtr, n, val);
  }

  public byte front() {
    byte ret = iMSNETlibPINVOKE.UUID_front(swigCPtr);
    return ret;
  }

  public byte back() {
    byte ret = iMSNETlibPINVOKE.UUID_back(swigCPtr);
    return ret;
  }

  public void fill(byte u) {
    iMSNETlibPINVOKE.UUID_fill(swigCPtr, u);
  }
}

/// <summary>
/// Same ownership and forwarding pattern as UUID, with 16-bit signed elements.
/// </summary>
public class VelGain : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal VelGain(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VelGain obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VelGain() {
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
          iMSNETlibPINVOKE.delete_VelGain(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public VelGain() : this(iMSNETlibPINVOKE.new_VelGain__SWIG_0(), true) {
  }

  public VelGain(VelGain arg0) : this(iMSNETlibPINVOKE.new_VelGain__SWIG_1(VelGain.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool empty() {
    bool ret = iMSNETlibPINVOKE.VelGain_empty(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = iMSNETlibPINVOKE.VelGain_size(swigCPtr);
    return ret;
  }

  public void swap(VelGain v) {
    iMSNETlibPINVOKE.VelGain_swap(swigCPtr, VelGain.getCPtr(v));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Values cross as short, so the native element must fit the range -32768 to 32767.
  /// </summary>
  public short get(uint n) {
    short ret = iMSNETlibPINVOKE.VelGain_get(swigCPtr, n);
    return ret;
  }

  public void set(uint n, short val) {
    iMSNETlibPINVOKE.VelGain_set(swigCPtr, n, val);
  }

  public short front() {
    short ret = iMSNETlibPINVOKE.VelGain_front(swigCPtr);
    return ret;
  }

  public short back() {
    short ret = iMSNETlibPINVOKE.VelGain_back(swigCPtr);
    return ret;
  }

  public void fill(short u) {
    iMSNETlibPINVOKE.VelGain_fill(swigCPtr, u);
  }
}

public class UnitRatio : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal UnitRatio(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UnitRatio obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UnitRatio() {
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
          iMSNETlibPINVOKE.delete_UnitRatio(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Static and uncached: each read calls the native getter, and no instance is needed to obtain
  /// the ratio.
  /// </summary>
  public static int num {
    get {
      int ret = iMSNETlibPINVOKE.UnitRatio_num_get();
      return ret;
    } 
  }

  public static int den {
    get {
      int ret = iMSNETlibPINVOKE.UnitRatio_den_get();
      return ret;
    } 
  }

  /// <summary>
  /// The instance owns its native object but carries no data of its own; num and den are reached
  /// statically.
  /// </summary>
  public UnitRatio() : this(iMSNETlibPINVOKE.new_UnitRatio(), true) {
  }

}

public class PostDelayRatio : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PostDelayRatio(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PostDelayRatio obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PostDelayRatio() {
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
          iMSNETlibPINVOKE.delete_PostDelayRatio(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Read from the native side on every access, exactly as for UnitRatio.
  /// </summary>
  public static int num {
    get {
      int ret = iMSNETlibPINVOKE.PostDelayRatio_num_get();
      return ret;
    } 
  }

  public static int den {
    get {
      int ret = iMSNETlibPINVOKE.PostDelayRatio_den_get();
      return ret;
    } 
  }

  public PostDelayRatio() : this(iMSNETlibPINVOKE.new_PostDelayRatio(), true) {
  }

}

public class NanoRatio : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal NanoRatio(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NanoRatio obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NanoRatio() {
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
          iMSNETlibPINVOKE.delete_NanoRatio(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Static getter with no caching; num and den are two separate native calls.
  /// </summary>
  public static int num {
    get {
      int ret = iMSNETlibPINVOKE.NanoRatio_num_get();
      return ret;
    } 
  }

  public static int den {
    get {
      int ret = iMSNETlibPINVOKE.NanoRatio_den_get();
      return ret;
    } 
  }

  public NanoRatio() : this(iMSNETlibPINVOKE.new_NanoRatio(), true) {
  }

}

}
