/*
 * Presents a native list of compensation functions as a .NET IList. Every operation forwards to
 * the native list through its handle, and most then rethrow any exception the native call
 * recorded. The indexer and enumerator hand out non-owning views of elements that stay in the
 * list. CopyTo and getitemcopy hand out owning copies. The enumerator takes the count when it is
 * created and stops once the count differs. Name, GetUUID and ModifiedTimeFormat expose data kept
 * on the native list.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace iMS {

public class ListBase_CompensationFunction : IDisposable, IEnumerable, IList<CompensationFunction> {
  /// <summary>
  /// Becomes a zero handle after disposal, which makes later Dispose calls do nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native list. Protected, so derived wrappers clear
  /// it before they delete through their own type.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The HandleRef ties the pointer to this wrapper, so the wrapper is not collected while a native
  /// call that uses it is still running.
  /// </summary>
  internal ListBase_CompensationFunction(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so null arguments reach native code as null pointers.
  /// </summary>
  internal static HandleRef getCPtr(ListBase_CompensationFunction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose() was never called, because Dispose() suppresses finalization.
  /// </summary>
  ~ListBase_CompensationFunction() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete, under the lock, means the native list is deleted at
  /// most once, even if Dispose and the finalizer both run.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ListBase_CompensationFunction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Starts from an empty native list, then adds the elements one at a time. Each element is cast
  /// to CompensationFunction, so any other type throws InvalidCastException.
  /// </summary>
  public ListBase_CompensationFunction(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (CompensationFunction element in c) {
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
  /// get returns a view that does not own the element, so disposing it leaves the element in the
  /// list. set passes the new value's handle to setitem.
  /// </summary>
  public CompensationFunction this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Reads the native size on every access. The uint is cast to int.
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

  /// <summary>
  /// Both short overloads copy the whole list, starting at element 0.
  /// </summary>
  public void CopyTo(CompensationFunction[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(CompensationFunction[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Checks nulls, then negative arguments, then array rank, then bounds. With Count 5, index 3 and
  /// count 3, 3+3 &gt; 5 throws ArgumentException; count 0 copies nothing. Each slot receives an
  /// owning copy from getitemcopy, so the array's elements are independent of the list.
  /// </summary>
  public void CopyTo(int index, CompensationFunction[] array, int arrayIndex, int count) {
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

  IEnumerator<CompensationFunction> IEnumerable<CompensationFunction>.GetEnumerator() {
    return new ListBase_CompensationFunctionEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new ListBase_CompensationFunctionEnumerator(this);
  }

  /// <summary>
  /// Returning the concrete enumerator type lets foreach use it directly.
  /// </summary>
  public ListBase_CompensationFunctionEnumerator GetEnumerator() {
    return new ListBase_CompensationFunctionEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class ListBase_CompensationFunctionEnumerator : IEnumerator, IEnumerator<CompensationFunction>, IDisposable {
    /// <summary>
    /// The list being enumerated. Each step reads its count and its elements again.
    /// </summary>
    private ListBase_CompensationFunction collectionRef;
    private int currentIndex;
    /// <summary>
    /// Null before the first MoveNext, after Reset or Dispose, and after any MoveNext that returned
    /// false.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// The count when the enumerator was created. MoveNext compares against it to detect a change
    /// in size.
    /// </summary>
    private int currentSize;

    public ListBase_CompensationFunctionEnumerator(ListBase_CompensationFunction collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public CompensationFunction Current {
      // The checks run in order: not started, past the end, then no current element. A changed
      // element is not detected, only a changed count.
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (CompensationFunction)currentObject;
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

    /// <summary>
    /// With a snapshot of 3, the index goes -1 to 0, 1 and 2, and the fourth call fails because 3
    /// &lt; 3 is false. If the list grows to 4 in the meantime, size != currentSize ends the loop
    /// by returning false, without throwing. Each success reads a non-owning view through the
    /// indexer.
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
    /// The position is cleared before the count is checked, so the enumerator is reset even when
    /// this throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only clears the position. The enumerator holds no native resource.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  /// <summary>
  /// The wrapper owns the native copy it gets and deletes it when disposed or finalized.
  /// </summary>
  public CompensationFunction getitemcopy(int index) {
    CompensationFunction ret = new CompensationFunction(iMSNETlibPINVOKE.ListBase_CompensationFunction_getitemcopy(swigCPtr, index), true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// cMemoryOwn false: the list keeps ownership, so disposing this wrapper never deletes the
  /// element.
  /// </summary>
  public CompensationFunction getitem(int index) {
    CompensationFunction ret = new CompensationFunction(iMSNETlibPINVOKE.ListBase_CompensationFunction_getitem(swigCPtr, index), false);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes val's native handle. The native list decides what it stores.
  /// </summary>
  public void setitem(int index, CompensationFunction val) {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_setitem(swigCPtr, index, CompensationFunction.getCPtr(val));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Errors the native call records are rethrown after each call in the methods below.
  /// </summary>
  public void AddRange(ListBase_CompensationFunction values) {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_AddRange(swigCPtr, ListBase_CompensationFunction.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer gives null. Otherwise the new list is owned by the returned wrapper.
  /// </summary>
  public ListBase_CompensationFunction GetRange(int index, int count) {
    IntPtr cPtr = iMSNETlibPINVOKE.ListBase_CompensationFunction_GetRange(swigCPtr, index, count);
    ListBase_CompensationFunction ret = (cPtr == IntPtr.Zero) ? null : new ListBase_CompensationFunction(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, CompensationFunction x) {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_Insert(swigCPtr, index, CompensationFunction.getCPtr(x));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ListBase_CompensationFunction values) {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_InsertRange(swigCPtr, index, ListBase_CompensationFunction.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_RemoveAt(swigCPtr, index);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_RemoveRange(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: builds a new owned list of count entries of value, or returns null when the native
  /// call returns no list.
  /// </summary>
  public static ListBase_CompensationFunction Repeat(CompensationFunction value, int count) {
    IntPtr cPtr = iMSNETlibPINVOKE.ListBase_CompensationFunction_Repeat(CompensationFunction.getCPtr(value), count);
    ListBase_CompensationFunction ret = (cPtr == IntPtr.Zero) ? null : new ListBase_CompensationFunction(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the ranged overload, this one does not check for a pending native exception.
  /// </summary>
  public void Reverse() {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_Reverse__SWIG_1(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ListBase_CompensationFunction values) {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_SetRange(swigCPtr, index, ListBase_CompensationFunction.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contains, IndexOf and Remove pass only value's native handle, so the native list decides
  /// matches; managed Equals is not used.
  /// </summary>
  public bool Contains(CompensationFunction value) {
    bool ret = iMSNETlibPINVOKE.ListBase_CompensationFunction_Contains(swigCPtr, CompensationFunction.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(CompensationFunction value) {
    int ret = iMSNETlibPINVOKE.ListBase_CompensationFunction_IndexOf(swigCPtr, CompensationFunction.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(CompensationFunction value) {
    bool ret = iMSNETlibPINVOKE.ListBase_CompensationFunction_Remove(swigCPtr, CompensationFunction.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an owned, empty native list that carries the given Name.
  /// </summary>
  public ListBase_CompensationFunction(string Name) : this(iMSNETlibPINVOKE.new_ListBase_CompensationFunction__SWIG_0(Name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public ListBase_CompensationFunction() : this(iMSNETlibPINVOKE.new_ListBase_CompensationFunction__SWIG_1(), true) {
  }

  /// <summary>
  /// Builds an owned native copy of arg0.
  /// </summary>
  public ListBase_CompensationFunction(ListBase_CompensationFunction arg0) : this(iMSNETlibPINVOKE.new_ListBase_CompensationFunction__SWIG_2(ListBase_CompensationFunction.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Compares the two lists natively. The == operator is not overloaded, so it still compares
  /// references.
  /// </summary>
  public bool __eq__(ListBase_CompensationFunction rhs) {
    bool ret = iMSNETlibPINVOKE.ListBase_CompensationFunction___eq__(swigCPtr, ListBase_CompensationFunction.getCPtr(rhs));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes n and val's handle to the native assign call.
  /// </summary>
  public void assign(uint n, CompensationFunction val) {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_assign(swigCPtr, n, CompensationFunction.getCPtr(val));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void resize(uint n) {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_resize(swigCPtr, n);
  }

  /// <summary>
  /// Clear, pop_back and pop_front do not check for a pending native exception, so an error they
  /// record is not rethrown here.
  /// </summary>
  public void Clear() {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_Clear(swigCPtr);
  }

  public void Add(CompensationFunction value) {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_Add(swigCPtr, CompensationFunction.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pop_back() {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_pop_back(swigCPtr);
  }

  public void push_front(CompensationFunction value) {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_push_front(swigCPtr, CompensationFunction.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pop_front() {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_pop_front(swigCPtr);
  }

  public bool empty() {
    bool ret = iMSNETlibPINVOKE.ListBase_CompensationFunction_empty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Count and the CopyTo bounds checks rest on this value.
  /// </summary>
  public uint size() {
    uint ret = iMSNETlibPINVOKE.ListBase_CompensationFunction_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Copies the 16 bytes of the native identifier one at a time, then builds the Guid from them;
  /// Guid(byte[]) reads the first eight bytes as little-endian fields. A zero pointer gives
  /// Guid.Empty. temp owns its native object, so that object is freed when temp is finalized.
  /// </summary>
  public Guid GetUUID {
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ListBase_CompensationFunction_GetUUID_get(swigCPtr);
      UUID temp = new UUID(cPtr, true);
      byte[] bytes = new byte[16];
      for (uint i = 0; i < 16; ++i)
        bytes[i] = temp.get(i);
      return (cPtr == IntPtr.Zero) ? Guid.Empty : new System.Guid(bytes);
    } 
  }

  /// <summary>
  /// Both accessors rethrow errors the native call records.
  /// </summary>
  public string Name {
    set {
      iMSNETlibPINVOKE.ListBase_CompensationFunction_Name_set(swigCPtr, value);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = iMSNETlibPINVOKE.ListBase_CompensationFunction_Name_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only. It has no setter and no pending-exception check.
  /// </summary>
  public string ModifiedTimeFormat {
    get {
      string ret = iMSNETlibPINVOKE.ListBase_CompensationFunction_ModifiedTimeFormat_get(swigCPtr);
      return ret;
    } 
  }

}

}
