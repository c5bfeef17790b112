/*
 * Exposes a native list of ImageGroup objects as a .NET IList<ImageGroup>. Each member forwards
 * the native handle held in swigCPtr to an iMSNETlibPINVOKE entry point, and most then rethrow any
 * exception the native call left pending. swigCMemOwn records whether this wrapper must free the
 * native list, which Dispose or the finalizer does once before zeroing the handle. Indexing, Count
 * and enumeration are built on getitem and size, while CopyTo uses getitemcopy. The nested
 * enumerator records Count when it is created and stops once the size changes.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace iMS {

public class ListBase_ImageGroup : IDisposable, IEnumerable, IList<ImageGroup> {
  /// <summary>
  /// Native handle passed to every call; HandleRef keeps this wrapper reachable for the duration of
  /// each call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native list; false when the list was only borrowed.
  /// </summary>
  protected bool swigCMemOwn;

  internal ListBase_ImageGroup(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than the
  /// caller getting a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(ListBase_ImageGroup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ListBase_ImageGroup() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is cleared before the delete and the handle is zeroed afterwards, so a second
  /// Dispose, or the finalizer after an explicit Dispose, never deletes twice; both paths run the
  /// same steps whatever disposing is.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ListBase_ImageGroup(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Chains to the parameterless constructor to get an empty owned native list, then appends each
  /// element; a non-ImageGroup item makes the foreach cast throw InvalidCastException.
  /// </summary>
  public ListBase_ImageGroup(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ImageGroup element in c) {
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

  public ImageGroup this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Count {
    get {
      // The native size is unsigned and is narrowed to int here.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(ImageGroup[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ImageGroup[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Bounds are checked before anything is copied, so a bad request leaves the array untouched; for
  /// example with Count 5, index 3 and count 3, 3+3 = 6 exceeds 5 and ArgumentException is thrown.
  /// </summary>
  public void CopyTo(int index, ImageGroup[] array, int arrayIndex, int count) {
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

  IEnumerator<ImageGroup> IEnumerable<ImageGroup>.GetEnumerator() {
    return new ListBase_ImageGroupEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new ListBase_ImageGroupEnumerator(this);
  }

  /// <summary>
  /// Returning the concrete enumerator type lets foreach use it directly; the two explicit
  /// implementations above return the same type.
  /// </summary>
  public ListBase_ImageGroupEnumerator GetEnumerator() {
    return new ListBase_ImageGroupEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class ListBase_ImageGroupEnumerator : IEnumerator, IEnumerator<ImageGroup>, IDisposable {
    private ListBase_ImageGroup collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Size recorded at construction; MoveNext and Reset compare against it to detect added or
    /// removed elements.
    /// </summary>
    private int currentSize;

    public ListBase_ImageGroupEnumerator(ListBase_ImageGroup collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public ImageGroup Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // A null object after a successful start means MoveNext refused to advance because the
        // size changed.
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (ImageGroup)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    private System.Collections.IEnumerator GetEnumerator() {
      return this;
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Advancing needs both a next index and an unchanged size; for example with a recorded size
      // of 3, after one Add the Count is 4 and MoveNext returns false even though elements remain.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // The indexer goes through getitem, so Current is a wrapper that refers to the element
        // inside the list rather than a copy.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The position is cleared first, so even when this throws the enumerator is back before the
      // first element.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public ImageGroup getitemcopy(int index) {
    // Passing true makes the returned wrapper own, and later free, the native object the native
    // call returns.
    ImageGroup ret = new ImageGroup(iMSNETlibPINVOKE.ListBase_ImageGroup_getitemcopy(swigCPtr, index), true);
    // Native code records an exception instead of throwing across the boundary; it is retrieved
    // and rethrown here after the call returns.
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ImageGroup getitem(int index) {
    // Passing false means the element stays owned by the list, so disposing this wrapper does not
    // free it.
    ImageGroup ret = new ImageGroup(iMSNETlibPINVOKE.ListBase_ImageGroup_getitem(swigCPtr, index), false);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setitem(int index, ImageGroup val) {
    iMSNETlibPINVOKE.ListBase_ImageGroup_setitem(swigCPtr, index, ImageGroup.getCPtr(val));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ListBase_ImageGroup values) {
    iMSNETlibPINVOKE.ListBase_ImageGroup_AddRange(swigCPtr, ListBase_ImageGroup.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public ListBase_ImageGroup GetRange(int index, int count) {
    IntPtr cPtr = iMSNETlibPINVOKE.ListBase_ImageGroup_GetRange(swigCPtr, index, count);
    // A zero pointer becomes null; otherwise the new list is owned by the returned wrapper.
    ListBase_ImageGroup ret = (cPtr == IntPtr.Zero) ? null : new ListBase_ImageGroup(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ImageGroup x) {
    // Only the native handle of x is passed; a null x becomes a zero handle through getCPtr.
    iMSNETlibPINVOKE.ListBase_ImageGroup_Insert(swigCPtr, index, ImageGroup.getCPtr(x));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ListBase_ImageGroup values) {
    iMSNETlibPINVOKE.ListBase_ImageGroup_InsertRange(swigCPtr, index, ListBase_ImageGroup.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    iMSNETlibPINVOKE.ListBase_ImageGroup_RemoveAt(swigCPtr, index);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    iMSNETlibPINVOKE.ListBase_ImageGroup_RemoveRange(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ListBase_ImageGroup Repeat(ImageGroup value, int count) {
    IntPtr cPtr = iMSNETlibPINVOKE.ListBase_ImageGroup_Repeat(ImageGroup.getCPtr(value), count);
    // Builds a new owned list of count entries from value, or null when the native call returns a
    // zero pointer.
    ListBase_ImageGroup ret = (cPtr == IntPtr.Zero) ? null : new ListBase_ImageGroup(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    iMSNETlibPINVOKE.ListBase_ImageGroup_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    iMSNETlibPINVOKE.ListBase_ImageGroup_Reverse__SWIG_1(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ListBase_ImageGroup values) {
    iMSNETlibPINVOKE.ListBase_ImageGroup_SetRange(swigCPtr, index, ListBase_ImageGroup.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(ImageGroup value) {
    bool ret = iMSNETlibPINVOKE.ListBase_ImageGroup_Contains(swigCPtr, ImageGroup.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(ImageGroup value) {
    int ret = iMSNETlibPINVOKE.ListBase_ImageGroup_IndexOf(swigCPtr, ImageGroup.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(ImageGroup value) {
    bool ret = iMSNETlibPINVOKE.ListBase_ImageGroup_Remove(swigCPtr, ImageGroup.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an owned, empty native list that carries the given Name.
  /// </summary>
  public ListBase_ImageGroup(string Name) : this(iMSNETlibPINVOKE.new_ListBase_ImageGroup__SWIG_0(Name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public ListBase_ImageGroup() : this(iMSNETlibPINVOKE.new_ListBase_ImageGroup__SWIG_1(), true) {
  }

  /// <summary>
  /// Builds a new owned native list from arg0's native handle, independent of arg0's own lifetime.
  /// </summary>
  public ListBase_ImageGroup(ListBase_ImageGroup arg0) : this(iMSNETlibPINVOKE.new_ListBase_ImageGroup__SWIG_2(ListBase_ImageGroup.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool __eq__(ListBase_ImageGroup rhs) {
    // The comparison runs on the native side, unlike reference equality on the wrappers.
    bool ret = iMSNETlibPINVOKE.ListBase_ImageGroup___eq__(swigCPtr, ListBase_ImageGroup.getCPtr(rhs));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an unsigned count n together with the value passed to the native assign.
  /// </summary>
  public void assign(uint n, ImageGroup val) {
    iMSNETlibPINVOKE.ListBase_ImageGroup_assign(swigCPtr, n, ImageGroup.getCPtr(val));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void resize(uint n) {
    iMSNETlibPINVOKE.ListBase_ImageGroup_resize(swigCPtr, n);
  }

  public void Clear() {
    iMSNETlibPINVOKE.ListBase_ImageGroup_Clear(swigCPtr);
  }

  public void Add(ImageGroup value) {
    iMSNETlibPINVOKE.ListBase_ImageGroup_Add(swigCPtr, ImageGroup.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pop_back() {
    iMSNETlibPINVOKE.ListBase_ImageGroup_pop_back(swigCPtr);
  }

  public void push_front(ImageGroup value) {
    iMSNETlibPINVOKE.ListBase_ImageGroup_push_front(swigCPtr, ImageGroup.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pop_front() {
    iMSNETlibPINVOKE.ListBase_ImageGroup_pop_front(swigCPtr);
  }

  public bool empty() {
    bool ret = iMSNETlibPINVOKE.ListBase_ImageGroup_empty(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = iMSNETlibPINVOKE.ListBase_ImageGroup_size(swigCPtr);
    return ret;
  }

  public Guid GetUUID {
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ListBase_ImageGroup_GetUUID_get(swigCPtr);
      // The UUID wrapper owns the returned native object; its 16 bytes are read one by one into
      // the array used for the Guid.
      UUID temp = new UUID(cPtr, true);
      byte[] bytes = new byte[16];
      for (uint i = 0; i < 16; ++i)
        bytes[i] = temp.get(i);
      // A zero native pointer yields Guid.Empty instead of a Guid built from the bytes.
      return (cPtr == IntPtr.Zero) ? Guid.Empty : new System.Guid(bytes);
    } 
  }

  public string Name {
    set {
      // The string is marshalled to the native setter, and any pending native exception is
      // rethrown before the setter returns.
      iMSNETlibPINVOKE.ListBase_ImageGroup_Name_set(swigCPtr, value);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = iMSNETlibPINVOKE.ListBase_ImageGroup_Name_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string ModifiedTimeFormat {
    get {
      // Read-only value fetched from the native list on each access.
      string ret = iMSNETlibPINVOKE.ListBase_ImageGroup_ModifiedTimeFormat_get(swigCPtr);
      return ret;
    } 
  }

}

}
