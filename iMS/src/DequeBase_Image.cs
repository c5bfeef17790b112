/*
 * Presents a native deque of iMSImage objects to .NET code as an IList<iMSImage>, through a handle
 * to native memory. Most operations forward swigCPtr to an iMSNETlibPINVOKE function and then
 * rethrow any error that SWIGPendingException reports as pending. Count, the indexer and CopyTo
 * all read through size(), getitem, setitem and getitemcopy, so no elements are cached on the
 * managed side. The nested enumerator steps through indexes from 0 and stops once the live size
 * differs from the size it captured. Whether Dispose deletes the native deque depends on the
 * ownership flag given at construction.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class DequeBase_Image : IDisposable, System.Collections.IEnumerable
    , System.Collections.Generic.IList<iMSImage>
{
  /// <summary>
  /// Zero once disposed, which makes later Dispose calls and the finalizer no-ops. HandleRef keeps
  /// this wrapper alive for the length of each native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set only when this wrapper is responsible for deleting the native deque. Dispose clears it
  /// first, so the delete happens once.
  /// </summary>
  protected bool swigCMemOwn;

  internal DequeBase_Image(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null deque becomes a zero handle, which is what the range methods and the copy constructor
  /// pass on when given null.
  /// </summary>
  internal static HandleRef getCPtr(DequeBase_Image obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only if Dispose was skipped, since Dispose suppresses finalization.
  /// </summary>
  ~DequeBase_Image() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops concurrent Dispose and finalizer runs from both reaching the delete. disposing
  /// is ignored, so both callers take the same path.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_DequeBase_Image(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

/// <summary>
/// Builds an empty native deque with the parameterless constructor, then makes one Add call per
/// element. The foreach casts each element to iMSImage, so a wrong-typed element throws
/// InvalidCastException and the earlier elements stay added.
/// </summary>
public DequeBase_Image(System.Collections.ICollection c) : this() {
  if (c == null)
    throw new ArgumentNullException("c");
  foreach (iMSImage element in c) {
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
/// The getter hands back a wrapper that does not own its native object; the setter passes the value
/// through setitem.
/// </summary>
public iMSImage this[int index]  {
  get {
    return getitem(index);
  }
  set {
    setitem(index, value);
  }
}

/// <summary>
/// Narrows the unsigned native size to int. MoveNext and the CopyTo range check both read it.
/// </summary>
public int Count {
  get {
    return (int)size();
  }
}

public bool IsSynchronized {
  get {
    return false;
  }
}

public void CopyTo(iMSImage[] array)
{
  CopyTo(0, array, 0, this.Count);
}

public void CopyTo(iMSImage[] array, int arrayIndex)
{
  CopyTo(0, array, arrayIndex, this.Count);
}

/// <summary>
/// Validates everything before the first copy, so array is untouched on any exception. Example on a
/// deque of 4: index 2, count 2 passes because 2+2 &lt;= 4, while index 3, count 2 throws. Elements
/// come from getitemcopy, so each array slot holds an owning wrapper.
/// </summary>
public void CopyTo(int index, iMSImage[] array, int arrayIndex, int count)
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

System.Collections.Generic.IEnumerator<iMSImage> System.Collections.Generic.IEnumerable<iMSImage>.GetEnumerator() {
  return new DequeBase_ImageEnumerator(this);
}

System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
  return new DequeBase_ImageEnumerator(this);
}

/// <summary>
/// The public overload returns the concrete type so foreach binds to it directly; the explicit
/// interface overloads return the same kind of enumerator.
/// </summary>
public DequeBase_ImageEnumerator GetEnumerator() {
  return new DequeBase_ImageEnumerator(this);
}

// Type-safe enumerator
/// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
/// whenever the collection is modified. This has been done for changes in the size of the
/// collection but not when one of the elements of the collection is modified as it is a bit
/// tricky to detect unmanaged code that modifies the collection under our feet.
public sealed class DequeBase_ImageEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<iMSImage>
{
  private DequeBase_Image collectionRef;
  private int currentIndex;
  /// <summary>
  /// null after a MoveNext that returned false, which Current reports as a modified collection.
  /// </summary>
  private object currentObject;
  /// <summary>
  /// Size at construction. MoveNext compares it with the live Count on every step.
  /// </summary>
  private int currentSize;

  public DequeBase_ImageEnumerator(DequeBase_Image collection) {
    collectionRef = collection;
    currentIndex = -1;
    currentObject = null;
    currentSize = collectionRef.Count;
  }

  // Type-safe iterator Current
  public iMSImage Current {
    get {
      // The checks reject, in order, a read before the first MoveNext, a read beyond the captured
      // size, and a read after a move that fetched nothing.
      if (currentIndex == -1)
        throw new InvalidOperationException("Enumeration not started.");
      if (currentIndex > currentSize - 1)
        throw new InvalidOperationException("Enumeration finished.");
      if (currentObject == null)
        throw new InvalidOperationException("Collection modified.");
      return (iMSImage)currentObject;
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
  /// Any size change ends the walk with false instead of an exception. Example: with 3 images, a
  /// RemoveAt during the loop leaves size 2, which differs from 3, so the next call returns false.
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
  /// State is cleared before the size check, so a throw still leaves the enumerator rewound.
  /// Because currentSize stays the same, a deque whose size changed cannot be walked again with
  /// this enumerator.
  /// </summary>
  public void Reset() {
    currentIndex = -1;
    currentObject = null;
    if (collectionRef.Count != currentSize) {
      throw new InvalidOperationException("Collection modified.");
    }
  }

  public void Dispose() {
    currentIndex = -1;
    currentObject = null;
  }
}

/// <summary>
/// Ownership true, so disposing the returned wrapper deletes its native image object.
/// </summary>
public iMSImage getitemcopy(int index) {
  iMSImage ret = new iMSImage(iMSNETlibPINVOKE.DequeBase_Image_getitemcopy(swigCPtr, index), true);
  // The native side records errors instead of returning them; this check throws them before ret is
  // returned.
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

/// <summary>
/// Ownership false, so disposing the returned wrapper never deletes the native image.
/// </summary>
public iMSImage getitem(int index) {
  iMSImage ret = new iMSImage(iMSNETlibPINVOKE.DequeBase_Image_getitem(swigCPtr, index), false);
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public void setitem(int index, iMSImage val) {
  iMSNETlibPINVOKE.DequeBase_Image_setitem(swigCPtr, index, iMSImage.getCPtr(val));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public void AddRange(DequeBase_Image values) {
  iMSNETlibPINVOKE.DequeBase_Image_AddRange(swigCPtr, DequeBase_Image.getCPtr(values));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public DequeBase_Image GetRange(int index, int count) {
  IntPtr cPtr = iMSNETlibPINVOKE.DequeBase_Image_GetRange(swigCPtr, index, count);
  // A zero pointer gives null. The wrapper is created with ownership, so disposing it deletes
  // the native range.
  DequeBase_Image ret = (cPtr == IntPtr.Zero) ? null : new DequeBase_Image(cPtr, true);
  // The wrapper already exists when this throws, so on a native error its finalizer deletes the
  // native range.
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public void Insert(int index, iMSImage x) {
  iMSNETlibPINVOKE.DequeBase_Image_Insert(swigCPtr, index, iMSImage.getCPtr(x));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public void InsertRange(int index, DequeBase_Image values) {
  iMSNETlibPINVOKE.DequeBase_Image_InsertRange(swigCPtr, index, DequeBase_Image.getCPtr(values));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public void RemoveAt(int index) {
  iMSNETlibPINVOKE.DequeBase_Image_RemoveAt(swigCPtr, index);
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public void RemoveRange(int index, int count) {
  iMSNETlibPINVOKE.DequeBase_Image_RemoveRange(swigCPtr, index, count);
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public static DequeBase_Image Repeat(iMSImage value, int count) {
  IntPtr cPtr = iMSNETlibPINVOKE.DequeBase_Image_Repeat(iMSImage.getCPtr(value), count);
  // A zero pointer gives null; otherwise the new deque is owned by this wrapper, as with GetRange.
  DequeBase_Image ret = (cPtr == IntPtr.Zero) ? null : new DequeBase_Image(cPtr, true);
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public void Reverse() {
  iMSNETlibPINVOKE.DequeBase_Image_Reverse__SWIG_0(swigCPtr);
}

public void Reverse(int index, int count) {
  iMSNETlibPINVOKE.DequeBase_Image_Reverse__SWIG_1(swigCPtr, index, count);
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public void SetRange(int index, DequeBase_Image values) {
  iMSNETlibPINVOKE.DequeBase_Image_SetRange(swigCPtr, index, DequeBase_Image.getCPtr(values));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public bool Contains(iMSImage value) {
  bool ret = iMSNETlibPINVOKE.DequeBase_Image_Contains(swigCPtr, iMSImage.getCPtr(value));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public int IndexOf(iMSImage value) {
  int ret = iMSNETlibPINVOKE.DequeBase_Image_IndexOf(swigCPtr, iMSImage.getCPtr(value));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public bool Remove(iMSImage value) {
  bool ret = iMSNETlibPINVOKE.DequeBase_Image_Remove(swigCPtr, iMSImage.getCPtr(value));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

/// <summary>
/// All public constructors take ownership, so the native deque is deleted on Dispose or
/// finalization.
/// </summary>
public DequeBase_Image(string Name) : this(iMSNETlibPINVOKE.new_DequeBase_Image__SWIG_0(Name), true) {
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public DequeBase_Image() : this(iMSNETlibPINVOKE.new_DequeBase_Image__SWIG_1(), true) {
}

/// <summary>
/// n is unsigned, so it cannot be negative. A null value is sent as a zero handle.
/// </summary>
public DequeBase_Image(uint n, iMSImage value, string Name) : this(iMSNETlibPINVOKE.new_DequeBase_Image__SWIG_2(n, iMSImage.getCPtr(value), Name), true) {
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public DequeBase_Image(uint n, iMSImage value) : this(iMSNETlibPINVOKE.new_DequeBase_Image__SWIG_3(n, iMSImage.getCPtr(value)), true) {
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// The result is owned here regardless of arg0's ownership.
/// </summary>
public DequeBase_Image(DequeBase_Image arg0) : this(iMSNETlibPINVOKE.new_DequeBase_Image__SWIG_4(DequeBase_Image.getCPtr(arg0)), true) {
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// The answer comes from native code. Equals and == are not overridden, so they still compare
/// references.
/// </summary>
public bool __eq__(DequeBase_Image rhs) {
  bool ret = iMSNETlibPINVOKE.DequeBase_Image___eq__(swigCPtr, DequeBase_Image.getCPtr(rhs));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

public void Clear() {
  iMSNETlibPINVOKE.DequeBase_Image_Clear(swigCPtr);
}

/// <summary>
/// One native call per element; the ICollection constructor relies on it.
/// </summary>
public void Add(iMSImage value) {
  iMSNETlibPINVOKE.DequeBase_Image_Add(swigCPtr, iMSImage.getCPtr(value));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public void pop_back() {
  iMSNETlibPINVOKE.DequeBase_Image_pop_back(swigCPtr);
}

public void push_front(iMSImage value) {
  iMSNETlibPINVOKE.DequeBase_Image_push_front(swigCPtr, iMSImage.getCPtr(value));
  if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
}

public void pop_front() {
  iMSNETlibPINVOKE.DequeBase_Image_pop_front(swigCPtr);
}

/// <summary>
/// The raw unsigned count, which Count narrows to int.
/// </summary>
public uint size() {
  uint ret = iMSNETlibPINVOKE.DequeBase_Image_size(swigCPtr);
  return ret;
}

/// <summary>Universal Unique IDentifier management.</summary>
public System.Guid GetUUID {
  get {
    // The native UUID is wrapped with ownership and its 16 bytes are read one at a time into a
    // Guid. A zero pointer returns Guid.Empty. The Guid(byte[]) constructor treats the first three
    // groups as little-endian.
    IntPtr ret = iMSNETlibPINVOKE.DequeBase_Image_GetUUID_get(swigCPtr);
    UUID uid_ret = new UUID(ret, true);
    byte []out_uuid = new byte[16];
    for(uint i = 0; i < 16; ++i) out_uuid[i] = uid_ret.get(i);
    return (ret == IntPtr.Zero) ? System.Guid.Empty : new System.Guid(out_uuid);
  } 
}

/// <summary>Name property.</summary>
public string Name {
  set {
    // Passes the string to native code and rethrows any pending native error.
    iMSNETlibPINVOKE.DequeBase_Image_Name_set(swigCPtr, value);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  } 
  get {
    string ret = iMSNETlibPINVOKE.DequeBase_Image_Name_get(swigCPtr);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
}

/// <summary>Modified time format property.</summary>
public string ModifiedTimeFormat {
  get {
    // Read-only, returned without a pending-error check.
    string ret = iMSNETlibPINVOKE.DequeBase_Image_ModifiedTimeFormat_get(swigCPtr);
    return ret;
  } 
}

}

}
