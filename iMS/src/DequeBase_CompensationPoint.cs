/*
 * Presents a native deque of CompensationPoint objects to .NET code as an
 * IList<CompensationPoint>, through a handle to native memory. Most list operations pass swigCPtr
 * to a matching iMSNETlibPINVOKE function and then rethrow any error that SWIGPendingException
 * holds as pending. Count comes from size(), the indexer from getitem and setitem, and CopyTo from
 * getitemcopy, so element reads always go to the native storage. The nested enumerator walks
 * indexes from 0 and stops once the size it captured at creation no longer matches. Dispose frees
 * the native deque only when this wrapper owns it.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class DequeBase_CompensationPoint : IDisposable, System.Collections.IEnumerable
    , System.Collections.Generic.IList<CompensationPoint>
{
  /// <summary>
  /// Handle to the native deque. HandleRef keeps this wrapper reachable during each native call,
  /// and Dispose resets it to a zero handle so that a second Dispose, or the finalizer after it,
  /// does nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native deque. Dispose clears it before the delete call,
  /// so the native object is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Pass cMemoryOwn false when another object keeps ownership of the native deque; the wrapper
  /// will then never delete it.
  /// </summary>
  internal DequeBase_CompensationPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers hand this deque to native calls. A null object maps to a zero handle,
  /// which is what AddRange, InsertRange, SetRange and the copy constructor send when given null.
  /// </summary>
  internal static HandleRef getCPtr(DequeBase_CompensationPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~DequeBase_CompensationPoint() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps Dispose and the finalizer, or two Dispose calls on different threads, from
  /// deleting the same native deque twice. The disposing flag is not read, so both paths take the
  /// same steps.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_DequeBase_CompensationPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

/// <summary>
/// Starts from an empty native deque made by the parameterless constructor, then appends each item
/// with Add, one native call per element. The foreach casts each item to CompensationPoint, so an
/// item of another type throws InvalidCastException part way, and the items before it stay added.
/// </summary>
public DequeBase_CompensationPoint(System.Collections.ICollection c) : this() {
  if (c == null)
    throw new ArgumentNullException("c");
  foreach (CompensationPoint element in c) {
    this.Add(element);
  }
}

public bool IsFixedSize {
  get {
    return false;
  }
}

public bool IsReadOnly {
  get {
    return false;
  }
}

/// <summary>
/// Reading returns the wrapper from getitem, which does not own its native object, so disposing it
/// frees nothing. Writing passes the value to setitem.
/// </summary>
public CompensationPoint this[int index]  {
  get {
    return getitem(index);
  }
  set {
    setitem(index, value);
  }
}

/// <summary>
/// Narrows the unsigned native size to int. The enumerator and the CopyTo bounds checks both depend
/// on this value.
/// </summary>
public int Count {
  get {
    return (int)size();
  }
}

/// <summary>
/// Reports false because the list operations take no lock; callers that share a deque across
/// threads must synchronise it themselves.
/// </summary>
public bool IsSynchronized {
  get {
    return false;
  }
}

public void CopyTo(CompensationPoint[] array)
{
  CopyTo(0, array, 0, this.Count);
}

/// <summary>
/// Copies every element starting at arrayIndex. Example: Count 3 and arrayIndex 2 needs an array of
/// length at least 5, or the range check throws.
/// </summary>
public void CopyTo(CompensationPoint[] array, int arrayIndex)
{
  CopyTo(0, array, arrayIndex, this.Count);
}

/// <summary>
/// Every argument is checked before anything is copied, so a bad range throws without touching
/// array. Example on a deque of 3: index 1, count 2 passes because 1+2 &lt;= 3, while index 2,
/// count 2 throws ArgumentException. Each element comes from getitemcopy, so array receives
/// wrappers that own their native objects.
/// </summary>
public void CopyTo(int index, CompensationPoint[] array, int arrayIndex, int count)
{
  if (array == null)
    throw new ArgumentNullException("array");
  if (index < 0)
    throw new ArgumentOutOfRangeException("index", "Value is less than zero");
  if (arrayIndex < 0)
    throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
  if (count < 0)
    throw new ArgumentOutOfRangeException("count", "Value is less than zero");
  if (array.Rank > 1)
    throw new ArgumentException("Multi dimensional array.", "array");
  if (index+count > this.Count || arrayIndex+count > array.Length)
    throw new ArgumentException("Number of elements to copy is too large.");
  for (int i=0; i<count; i++)
    array.SetValue(getitemcopy(index+i), arrayIndex+i);
}

System.Collections.Generic.IEnumerator<CompensationPoint> System.Collections.Generic.IEnumerable<CompensationPoint>.GetEnumerator() {
  return new DequeBase_CompensationPointEnumerator(this);
}

System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
  return new DequeBase_CompensationPointEnumerator(this);
}

/// <summary>
/// This public overload returns the concrete enumerator type, so foreach binds to it directly. The
/// two explicit interface versions return the same kind of object.
/// </summary>
public DequeBase_CompensationPointEnumerator GetEnumerator() {
  return new DequeBase_CompensationPointEnumerator(this);
}

// Type-safe enumerator
/// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
/// whenever the collection is modified. This has been done for changes in the size of the
/// collection but not when one of the elements of the collection is modified as it is a bit
/// tricky to detect unmanaged code that modifies the collection under our feet.
public sealed class DequeBase_CompensationPointEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<CompensationPoint>
{
  private DequeBase_CompensationPoint collectionRef;
  /// <summary>
  /// -1 before the first MoveNext and again after Reset or Dispose.
  /// </summary>
  private int currentIndex;
  /// <summary>
  /// Element fetched by the last successful MoveNext. It is null after a failed move, and Current
  /// treats that as a modified collection.
  /// </summary>
  private object currentObject;
  /// <summary>
  /// Count captured at construction. MoveNext stops once the live Count differs from it.
  /// </summary>
  private int currentSize;

  public DequeBase_CompensationPointEnumerator(DequeBase_CompensationPoint collection) {
    collectionRef = collection;
    currentIndex = -1;
    currentObject = null;
    currentSize = collectionRef.Count;
  }

  // Type-safe iterator Current
  public CompensationPoint Current {
    get {
      // Each check covers one misuse: reading before the first MoveNext, reading past the captured
      // size, or reading after a MoveNext that fetched no element.
      if (currentIndex == -1)
        throw new InvalidOperationException("Enumeration not started.");
      if (currentIndex > currentSize - 1)
        throw new InvalidOperationException("Enumeration finished.");
      if (currentObject == null)
        throw new InvalidOperationException("Collection modified.");
      return (CompensationPoint)currentObject;
    }
  }

  private System.Collections.IEnumerator GetEnumerator() {
    return this;
  }

  // Type-unsafe IEnumerator.Current
  object System.Collections.IEnumerator.Current {
    get {
      return Current;
    }
  }

  /// <summary>
  /// Re-reads Count on every step, so a size change since construction ends the walk by returning
  /// false instead of throwing. Example: with 2 elements, an Add during the loop makes size 3,
  /// which differs from currentSize 2, so the next call returns false. Elements come through the
  /// indexer and are therefore non-owning wrappers.
  /// </summary>
  public bool MoveNext() {
    int size = collectionRef.Count;
    bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
    if (moveOkay) {
      currentIndex++;
      currentObject = collectionRef[currentIndex];
    } else {
      currentObject = null;
    }
    return moveOkay;
  }

  /// <summary>
  /// Rewinds before the size check, so the enumerator is back at the start even when this throws.
  /// currentSize is not refreshed, so after a size change every later MoveNext returns false.
  /// </summary>
  public void Reset() {
    currentIndex = -1;
    currentObject = null;
    if (collectionRef.Count != currentSize) {
      throw new InvalidOperationException("Collection modified.");
    }
  }

  /// <summary>
  /// Holds no native resource; it only rewinds, and Current then throws until MoveNext succeeds.
  /// </summary>
  public void Dispose() {
    currentIndex = -1;
    currentObject = null;
  }
}

/// <summary>
/// The wrapper is created with ownership true, so disposing or finalizing it deletes that native
/// element object.
/// </summary>
public CompensationPoint getitemcopy(int index) {
  CompensationPoint ret = new CompensationPoint(iMSNETlibPINVOKE.DequeBase_CompensationPoint_getitemcopy(swigCPtr, index), true);
  // Native errors are not returned as values. They are recorded as pending, and this check must
  // follow the call so that the error is thrown before ret is used.
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

/// <summary>
/// Created with ownership false, so neither Dispose nor the finalizer of the returned wrapper
/// deletes the native element. Use getitemcopy when the result should own its native object.
/// </summary>
public CompensationPoint getitem(int index) {
  CompensationPoint ret = new CompensationPoint(iMSNETlibPINVOKE.DequeBase_CompensationPoint_getitem(swigCPtr, index), false);
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

/// <summary>
/// A null val reaches native code as a zero handle through CompensationPoint.getCPtr.
/// </summary>
public void setitem(int index, CompensationPoint val) {
  iMSNETlibPINVOKE.DequeBase_CompensationPoint_setitem(swigCPtr, index, CompensationPoint.getCPtr(val));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public void AddRange(DequeBase_CompensationPoint values) {
  iMSNETlibPINVOKE.DequeBase_CompensationPoint_AddRange(swigCPtr, DequeBase_CompensationPoint.getCPtr(values));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public DequeBase_CompensationPoint GetRange(int index, int count) {
  IntPtr cPtr = iMSNETlibPINVOKE.DequeBase_CompensationPoint_GetRange(swigCPtr, index, count);
  // A zero pointer from native gives null. The wrapper owns the new range, so disposing it
  // frees its native storage.
  DequeBase_CompensationPoint ret = (cPtr == IntPtr.Zero) ? null : new DequeBase_CompensationPoint(cPtr, true);
  // The check runs after the wrapper is built, so when a native error is pending the new owning
  // wrapper is left for its finalizer to delete.
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public void Insert(int index, CompensationPoint x) {
  iMSNETlibPINVOKE.DequeBase_CompensationPoint_Insert(swigCPtr, index, CompensationPoint.getCPtr(x));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public void InsertRange(int index, DequeBase_CompensationPoint values) {
  iMSNETlibPINVOKE.DequeBase_CompensationPoint_InsertRange(swigCPtr, index, DequeBase_CompensationPoint.getCPtr(values));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public void RemoveAt(int index) {
  iMSNETlibPINVOKE.DequeBase_CompensationPoint_RemoveAt(swigCPtr, index);
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public void RemoveRange(int index, int count) {
  iMSNETlibPINVOKE.DequeBase_CompensationPoint_RemoveRange(swigCPtr, index, count);
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public static DequeBase_CompensationPoint Repeat(CompensationPoint value, int count) {
  // Static, so it needs no existing deque; the new one is built only from value and count.
  IntPtr cPtr = iMSNETlibPINVOKE.DequeBase_CompensationPoint_Repeat(CompensationPoint.getCPtr(value), count);
  // The result is null on a zero pointer and is owned by the wrapper, as with GetRange.
  DequeBase_CompensationPoint ret = (cPtr == IntPtr.Zero) ? null : new DequeBase_CompensationPoint(cPtr, true);
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public void Reverse() {
  iMSNETlibPINVOKE.DequeBase_CompensationPoint_Reverse__SWIG_0(swigCPtr);
}

public void Reverse(int index, int count) {
  iMSNETlibPINVOKE.DequeBase_CompensationPoint_Reverse__SWIG_1(swigCPtr, index, count);
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public void SetRange(int index, DequeBase_CompensationPoint values) {
  iMSNETlibPINVOKE.DequeBase_CompensationPoint_SetRange(swigCPtr, index, DequeBase_CompensationPoint.getCPtr(values));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public bool Contains(CompensationPoint value) {
  bool ret = iMSNETlibPINVOKE.DequeBase_CompensationPoint_Contains(swigCPtr, CompensationPoint.getCPtr(value));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public int IndexOf(CompensationPoint value) {
  int ret = iMSNETlibPINVOKE.DequeBase_CompensationPoint_IndexOf(swigCPtr, CompensationPoint.getCPtr(value));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public bool Remove(CompensationPoint value) {
  bool ret = iMSNETlibPINVOKE.DequeBase_CompensationPoint_Remove(swigCPtr, CompensationPoint.getCPtr(value));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

/// <summary>
/// Every public constructor passes ownership true, so each deque created here is deleted by Dispose
/// or by the finalizer.
/// </summary>
public DequeBase_CompensationPoint(string Name) : this(iMSNETlibPINVOKE.new_DequeBase_CompensationPoint__SWIG_0(Name), true) {
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public DequeBase_CompensationPoint() : this(iMSNETlibPINVOKE.new_DequeBase_CompensationPoint__SWIG_1(), true) {
}

/// <summary>
/// n is unsigned, so a negative count cannot be passed. A null value is sent as a zero handle.
/// </summary>
public DequeBase_CompensationPoint(uint n, CompensationPoint value, string Name) : this(iMSNETlibPINVOKE.new_DequeBase_CompensationPoint__SWIG_2(n, CompensationPoint.getCPtr(value), Name), true) {
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public DequeBase_CompensationPoint(uint n, CompensationPoint value) : this(iMSNETlibPINVOKE.new_DequeBase_CompensationPoint__SWIG_3(n, CompensationPoint.getCPtr(value)), true) {
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// The new wrapper owns what the native call returns, whatever the ownership of arg0.
/// </summary>
public DequeBase_CompensationPoint(DequeBase_CompensationPoint arg0) : this(iMSNETlibPINVOKE.new_DequeBase_CompensationPoint__SWIG_4(DequeBase_CompensationPoint.getCPtr(arg0)), true) {
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Compares through native code. It is not wired to Equals or ==, so those still compare
/// references.
/// </summary>
public bool __eq__(DequeBase_CompensationPoint rhs) {
  bool ret = iMSNETlibPINVOKE.DequeBase_CompensationPoint___eq__(swigCPtr, DequeBase_CompensationPoint.getCPtr(rhs));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public void Clear() {
  iMSNETlibPINVOKE.DequeBase_CompensationPoint_Clear(swigCPtr);
}

/// <summary>
/// Appends by handle. The ICollection constructor calls this once for each element.
/// </summary>
public void Add(CompensationPoint value) {
  iMSNETlibPINVOKE.DequeBase_CompensationPoint_Add(swigCPtr, CompensationPoint.getCPtr(value));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public void pop_back() {
  iMSNETlibPINVOKE.DequeBase_CompensationPoint_pop_back(swigCPtr);
}

public void push_front(CompensationPoint value) {
  iMSNETlibPINVOKE.DequeBase_CompensationPoint_push_front(swigCPtr, CompensationPoint.getCPtr(value));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public void pop_front() {
  iMSNETlibPINVOKE.DequeBase_CompensationPoint_pop_front(swigCPtr);
}

/// <summary>
/// Returns the raw unsigned count; Count narrows it to int.
/// </summary>
public uint size() {
  uint ret = iMSNETlibPINVOKE.DequeBase_CompensationPoint_size(swigCPtr);
  return ret;
}

/// <summary>Universal Unique IDentifier management.</summary>
public System.Guid GetUUID {
  get {
    // Wraps the returned native UUID with ownership, reads its 16 bytes one at a time and builds a
    // Guid from them. A zero pointer yields Guid.Empty. The Guid(byte[]) constructor reads the
    // first three groups little-endian, so the text form of the Guid follows that layout.
    IntPtr ret = iMSNETlibPINVOKE.DequeBase_CompensationPoint_GetUUID_get(swigCPtr);
    UUID uid_ret = new UUID(ret, true);
    byte []out_uuid = new byte[16];
    for(uint i = 0; i < 16; ++i) out_uuid[i] = uid_ret.get(i);
    return (ret == IntPtr.Zero) ? System.Guid.Empty : new System.Guid(out_uuid);
  } 
}

/// <summary>Name property.</summary>
public string Name {
  set {
    // The string goes straight to native code, and any pending native error is rethrown before the
    // setter returns.
    iMSNETlibPINVOKE.DequeBase_CompensationPoint_Name_set(swigCPtr, value);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  } 
  get {
    string ret = iMSNETlibPINVOKE.DequeBase_CompensationPoint_Name_get(swigCPtr);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
}

/// <summary>Modified time format property.</summary>
public string ModifiedTimeFormat {
  get {
    // Read-only. The string comes back from native code with no pending-error check.
    string ret = iMSNETlibPINVOKE.DequeBase_CompensationPoint_ModifiedTimeFormat_get(swigCPtr);
    return ret;
  } 
}

}

}
