/*
 * Wraps a native double-ended list of ImagePoint as a .NET IList and adds a name, a UUID and a
 * modified-time format. Indexed reads come in two kinds. getitem returns a non-owning view, used
 * by the indexer and the enumerator; getitemcopy returns an owned copy, used by CopyTo. Range,
 * insert, remove and search calls go straight to native code, and any error recorded there is
 * rethrown as a managed exception. The enumerator records the size when it is created and stops
 * once the size changes.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class DequeBase_ImagePoint : IDisposable, System.Collections.IEnumerable
    , System.Collections.Generic.IList<ImagePoint>
{
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DequeBase_ImagePoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DequeBase_ImagePoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DequeBase_ImagePoint() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The flag is cleared before the delete and the handle zeroed after, so a repeat Dispose or the
  /// finalizer does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_DequeBase_ImagePoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

/// <summary>
/// Builds an empty native deque first, then adds the elements in the collection's order; an element
/// that is not an ImagePoint makes the foreach cast throw.
/// </summary>
public DequeBase_ImagePoint(System.Collections.ICollection c) : this() {
  if (c == null)
    throw new ArgumentNullException("c");
  foreach (ImagePoint element in c) {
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
/// Reads return a non-owning view from getitem; writes hand the value's handle to the native
/// setter.
/// </summary>
public ImagePoint this[int index]  {
  get {
    return getitem(index);
  }
  set {
    setitem(index, value);
  }
}

/// <summary>
/// Read from native code on every call, so loops see inserts and removals at once.
/// </summary>
public int Count {
  get {
    return (int)size();
  }
}

/// <summary>
/// Always false; nothing here locks the native deque, so callers must synchronise any shared use.
/// </summary>
public bool IsSynchronized {
  get {
    return false;
  }
}

public void CopyTo(ImagePoint[] array)
{
  CopyTo(0, array, 0, this.Count);
}

/// <summary>
/// Copies every element from the start, placed from arrayIndex onwards; an array that is too small
/// throws before anything is copied.
/// </summary>
public void CopyTo(ImagePoint[] array, int arrayIndex)
{
  CopyTo(0, array, arrayIndex, this.Count);
}

/// <summary>
/// All checks run before any copying, so a bad argument leaves array untouched. For example, with
/// Count 5, index 3 and count 3 give 3+3 &gt; 5 and throw. With index 2, count 3 and a 3-slot array
/// at arrayIndex 0, items 2 to 4 fill slots 0 to 2.
/// </summary>
public void CopyTo(int index, ImagePoint[] array, int arrayIndex, int count)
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
  // Each slot gets an owned copy, so the array's items keep their own native memory after the
  // deque changes or is disposed.
  for (int i=0; i<count; i++)
    array.SetValue(getitemcopy(index+i), arrayIndex+i);
}

System.Collections.Generic.IEnumerator<ImagePoint> System.Collections.Generic.IEnumerable<ImagePoint>.GetEnumerator() {
  return new DequeBase_ImagePointEnumerator(this);
}

System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
  return new DequeBase_ImagePointEnumerator(this);
}

/// <summary>
/// This typed public version lets foreach bind to it directly; all three overloads return a fresh
/// enumerator placed before the first element.
/// </summary>
public DequeBase_ImagePointEnumerator GetEnumerator() {
  return new DequeBase_ImagePointEnumerator(this);
}

// Type-safe enumerator
/// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
/// whenever the collection is modified. This has been done for changes in the size of the
/// collection but not when one of the elements of the collection is modified as it is a bit
/// tricky to detect unmanaged code that modifies the collection under our feet.
public sealed class DequeBase_ImagePointEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<ImagePoint>
{
  private DequeBase_ImagePoint collectionRef;
  private int currentIndex;
  private object currentObject;
  /// <summary>
  /// The Count at creation; MoveNext stops as soon as the live Count differs from it.
  /// </summary>
  private int currentSize;

  public DequeBase_ImagePointEnumerator(DequeBase_ImagePoint collection) {
    collectionRef = collection;
    currentIndex = -1;
    currentObject = null;
    currentSize = collectionRef.Count;
  }

  // Type-safe iterator Current
  public ImagePoint Current {
    // Index -1 means MoveNext has not yet been called, an index past currentSize - 1 means the
    // end, and a null object is what a MoveNext returning false leaves behind.
    get {
      if (currentIndex == -1)
        throw new InvalidOperationException("Enumeration not started.");
      if (currentIndex > currentSize - 1)
        throw new InvalidOperationException("Enumeration finished.");
      if (currentObject == null)
        throw new InvalidOperationException("Collection modified.");
      return (ImagePoint)currentObject;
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
  /// Advances only while another element exists and the live Count still equals currentSize. For
  /// example, over 3 points the first three calls return true, reaching indexes 0 to 2, and the
  /// fourth returns false and clears the current object. If a point is added during the loop, the
  /// next call returns false.
  /// </summary>
  public bool MoveNext() {
    int size = collectionRef.Count;
    bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
    if (moveOkay) {
      currentIndex++;
      // The indexer returns a non-owning view, so Current is not a copy.
      currentObject = collectionRef[currentIndex];
    } else {
      currentObject = null;
    }
    return moveOkay;
  }

  /// <summary>
  /// Rewinds before checking the size, so the enumerator is back at its start even when this
  /// throws.
  /// </summary>
  public void Reset() {
    currentIndex = -1;
    currentObject = null;
    if (collectionRef.Count != currentSize) {
      throw new InvalidOperationException("Collection modified.");
    }
  }

  /// <summary>
  /// Frees nothing; it only rewinds, and the collection is left as it is.
  /// </summary>
  public void Dispose() {
    currentIndex = -1;
    currentObject = null;
  }
}

public ImagePoint getitemcopy(int index) {
  ImagePoint ret = new ImagePoint(iMSNETlibPINVOKE.DequeBase_ImagePoint_getitemcopy(swigCPtr, index), true);
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

/// <summary>
/// Used by the indexer and the enumerator; disposing the result frees nothing.
/// </summary>
public ImagePoint getitem(int index) {
  ImagePoint ret = new ImagePoint(iMSNETlibPINVOKE.DequeBase_ImagePoint_getitem(swigCPtr, index), false);
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public void setitem(int index, ImagePoint val) {
  iMSNETlibPINVOKE.DequeBase_ImagePoint_setitem(swigCPtr, index, ImagePoint.getCPtr(val));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public void AddRange(DequeBase_ImagePoint values) {
  iMSNETlibPINVOKE.DequeBase_ImagePoint_AddRange(swigCPtr, DequeBase_ImagePoint.getCPtr(values));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// A zero pointer from native code gives null; any other result is a new deque that this wrapper
/// owns.
/// </summary>
public DequeBase_ImagePoint GetRange(int index, int count) {
  IntPtr cPtr = iMSNETlibPINVOKE.DequeBase_ImagePoint_GetRange(swigCPtr, index, count);
  DequeBase_ImagePoint ret = (cPtr == IntPtr.Zero) ? null : new DequeBase_ImagePoint(cPtr, true);
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public void Insert(int index, ImagePoint x) {
  iMSNETlibPINVOKE.DequeBase_ImagePoint_Insert(swigCPtr, index, ImagePoint.getCPtr(x));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public void InsertRange(int index, DequeBase_ImagePoint values) {
  iMSNETlibPINVOKE.DequeBase_ImagePoint_InsertRange(swigCPtr, index, DequeBase_ImagePoint.getCPtr(values));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public void RemoveAt(int index) {
  iMSNETlibPINVOKE.DequeBase_ImagePoint_RemoveAt(swigCPtr, index);
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public void RemoveRange(int index, int count) {
  iMSNETlibPINVOKE.DequeBase_ImagePoint_RemoveRange(swigCPtr, index, count);
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Static: returns a new owned deque holding count entries equal to value, or null when native code
/// returns a zero pointer. For example, Repeat(p, 3) gives three entries.
/// </summary>
public static DequeBase_ImagePoint Repeat(ImagePoint value, int count) {
  IntPtr cPtr = iMSNETlibPINVOKE.DequeBase_ImagePoint_Repeat(ImagePoint.getCPtr(value), count);
  DequeBase_ImagePoint ret = (cPtr == IntPtr.Zero) ? null : new DequeBase_ImagePoint(cPtr, true);
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

/// <summary>
/// Has no pending-error check, unlike the ranged overload below.
/// </summary>
public void Reverse() {
  iMSNETlibPINVOKE.DequeBase_ImagePoint_Reverse__SWIG_0(swigCPtr);
}

public void Reverse(int index, int count) {
  iMSNETlibPINVOKE.DequeBase_ImagePoint_Reverse__SWIG_1(swigCPtr, index, count);
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public void SetRange(int index, DequeBase_ImagePoint values) {
  iMSNETlibPINVOKE.DequeBase_ImagePoint_SetRange(swigCPtr, index, DequeBase_ImagePoint.getCPtr(values));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public bool Contains(ImagePoint value) {
  bool ret = iMSNETlibPINVOKE.DequeBase_ImagePoint_Contains(swigCPtr, ImagePoint.getCPtr(value));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

/// <summary>
/// The comparison is done natively on the value whose handle is passed, not on wrapper identity.
/// </summary>
public int IndexOf(ImagePoint value) {
  int ret = iMSNETlibPINVOKE.DequeBase_ImagePoint_IndexOf(swigCPtr, ImagePoint.getCPtr(value));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public bool Remove(ImagePoint value) {
  bool ret = iMSNETlibPINVOKE.DequeBase_ImagePoint_Remove(swigCPtr, ImagePoint.getCPtr(value));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

/// <summary>
/// Overloads that take Name set it at construction; the others leave the name to the native
/// constructor.
/// </summary>
public DequeBase_ImagePoint(string Name) : this(iMSNETlibPINVOKE.new_DequeBase_ImagePoint__SWIG_0(Name), true) {
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public DequeBase_ImagePoint() : this(iMSNETlibPINVOKE.new_DequeBase_ImagePoint__SWIG_1(), true) {
}

/// <summary>
/// Creates n entries equal to value; n is unsigned, so a negative count cannot be passed here,
/// unlike in Repeat.
/// </summary>
public DequeBase_ImagePoint(uint n, ImagePoint value, string Name) : this(iMSNETlibPINVOKE.new_DequeBase_ImagePoint__SWIG_2(n, ImagePoint.getCPtr(value), Name), true) {
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public DequeBase_ImagePoint(uint n, ImagePoint value) : this(iMSNETlibPINVOKE.new_DequeBase_ImagePoint__SWIG_3(n, ImagePoint.getCPtr(value)), true) {
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Copy constructor: the new wrapper owns a separate native deque built from arg0.
/// </summary>
public DequeBase_ImagePoint(DequeBase_ImagePoint arg0) : this(iMSNETlibPINVOKE.new_DequeBase_ImagePoint__SWIG_4(DequeBase_ImagePoint.getCPtr(arg0)), true) {
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Compares the two native deques; C# == on two wrappers still compares references only.
/// </summary>
public bool __eq__(DequeBase_ImagePoint rhs) {
  bool ret = iMSNETlibPINVOKE.DequeBase_ImagePoint___eq__(swigCPtr, DequeBase_ImagePoint.getCPtr(rhs));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public void Clear() {
  iMSNETlibPINVOKE.DequeBase_ImagePoint_Clear(swigCPtr);
}

public void Add(ImagePoint value) {
  iMSNETlibPINVOKE.DequeBase_ImagePoint_Add(swigCPtr, ImagePoint.getCPtr(value));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public void pop_back() {
  iMSNETlibPINVOKE.DequeBase_ImagePoint_pop_back(swigCPtr);
}

public void push_front(ImagePoint value) {
  iMSNETlibPINVOKE.DequeBase_ImagePoint_push_front(swigCPtr, ImagePoint.getCPtr(value));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public void pop_front() {
  iMSNETlibPINVOKE.DequeBase_ImagePoint_pop_front(swigCPtr);
}

public uint size() {
  uint ret = iMSNETlibPINVOKE.DequeBase_ImagePoint_size(swigCPtr);
  return ret;
}

/// <summary>Universal Unique IDentifier management.</summary>
public System.Guid GetUUID {
  get {
    IntPtr ret = iMSNETlibPINVOKE.DequeBase_ImagePoint_GetUUID_get(swigCPtr);
    // This wrapper owns the returned pointer and frees that native UUID when it is disposed or
    // finalized.
    UUID uid_ret = new UUID(ret, true);
    byte []out_uuid = new byte[16];
    // Copies the 16 bytes in index order into new Guid(byte[]), which reads its first three groups
    // as little-endian, so bytes 0 to 3 appear reversed in the Guid's string form.
    for(uint i = 0; i < 16; ++i) out_uuid[i] = uid_ret.get(i);
    // A zero pointer from native code yields Guid.Empty.
    return (ret == IntPtr.Zero) ? System.Guid.Empty : new System.Guid(out_uuid);
  } 
}

/// <summary>Name property.</summary>
public string Name {
  set {
    iMSNETlibPINVOKE.DequeBase_ImagePoint_Name_set(swigCPtr, value);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  } 
  get {
    string ret = iMSNETlibPINVOKE.DequeBase_ImagePoint_Name_get(swigCPtr);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
}

/// <summary>Modified time format property.</summary>
public string ModifiedTimeFormat {
  get {
    string ret = iMSNETlibPINVOKE.DequeBase_ImagePoint_ModifiedTimeFormat_get(swigCPtr);
    return ret;
  } 
}

}

}
