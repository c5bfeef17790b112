/*
 * Wraps two native lists, one of ToneBuffer and one of CompensationPointSpecification elements, as
 * .NET IList<T> collections. Each wrapper holds a HandleRef to its native list and forwards list
 * operations through iMSNETlibPINVOKE. Most calls then check SWIGPendingException, so an error
 * recorded by the native side is rethrown as a .NET exception. Ownership flags decide whether
 * Dispose or the finalizer deletes a native object: lists from the public constructors, GetRange
 * and Repeat own theirs, elements from getitem do not, and elements from getitemcopy do. A nested
 * enumerator walks a list by index and stops when the list's count changes.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace iMS {

/// <summary>
/// Holds one native list pointer in swigCPtr, and swigCMemOwn records whether this object must
/// delete it. The second wrapper in this file has the same layout and behaviour, differing only in
/// element type and the native entry points it calls.
/// </summary>
public class ListBase_ToneBuffer : IDisposable, IEnumerable, System.Collections.Generic.IList<ToneBuffer> {
  /// <summary>
  /// Zeroed by Dispose; after that, every forwarded call passes a null native pointer instead of a
  /// stale one.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete, so a later Dispose or the finalizer cannot delete the same
  /// list a second time.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer as given; pass true only when this object should delete the
  /// list, as GetRange and Repeat do.
  /// </summary>
  internal ListBase_ToneBuffer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers hand this list to native calls; a null argument becomes a zero handle
  /// instead of a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(ListBase_ToneBuffer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it releases
  /// the native list through the same path.
  /// </summary>
  ~ListBase_ToneBuffer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking on the instance serialises a user Dispose with the finalizer. The zero-handle check
  /// makes a repeated call do nothing. The handle is zeroed even for non-owning wrappers, so later
  /// calls pass a null pointer. The disposing flag does not change what is done.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        iMSNETlibPINVOKE.delete_ListBase_ToneBuffer(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    }
  }

  /// <summary>
  /// Chains to the parameterless constructor to create an empty owned native list, then appends
  /// each item with Add. The foreach casts every item to ToneBuffer, so an item of another type
  /// throws InvalidCastException after the items before it have already been added.
  /// </summary>
  public ListBase_ToneBuffer(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ToneBuffer element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// The list can grow and shrink through Add, Insert, Remove and resize, so this and IsReadOnly
  /// are fixed at false.
  /// </summary>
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
  /// Reads go through getitem, which returns a wrapper that does not own the native element; writes
  /// go through setitem. No index check is done here, so out-of-range indices are left to the
  /// native call and its pending exception.
  /// </summary>
  public ToneBuffer this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Converts the native unsigned size to int for the .NET collection interfaces; the enumerator
  /// and CopyTo rely on this value.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  /// <summary>
  /// No synchronisation is offered; Dispose is the only member that takes a lock.
  /// </summary>
  public bool IsSynchronized {
    get {
      return false;
    }
  }

  /// <summary>
  /// This overload and the next copy the whole list starting at element 0.
  /// </summary>
  public void CopyTo(ToneBuffer[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ToneBuffer[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Validates every argument before copying anything, so a rejected call leaves the array
  /// untouched. With Count 4, index 2 and count 3, index+count is 5, which exceeds 4, so the call
  /// throws. Each slot receives an owning wrapper from getitemcopy rather than the non-owning
  /// wrapper that the indexer returns.
  /// </summary>
  public void CopyTo(int index, ToneBuffer[] array, int arrayIndex, int count)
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

  /// <summary>
  /// All three GetEnumerator forms build the same enumerator. Because the public one returns the
  /// concrete type, foreach over this class uses it directly instead of going through the
  /// interface.
  /// </summary>
  System.Collections.Generic.IEnumerator<ToneBuffer> System.Collections.Generic.IEnumerable<ToneBuffer>.GetEnumerator() {
    return new ListBase_ToneBufferEnumerator(this);
  }
  
  IEnumerator IEnumerable.GetEnumerator() {
    return new ListBase_ToneBufferEnumerator(this);
  }

  public ListBase_ToneBufferEnumerator GetEnumerator() {
    return new ListBase_ToneBufferEnumerator(this);
  }
  
  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("MicrosoftDesign", "CA1034:NestedTypesShouldNotBeVisible")]    
  public sealed class ListBase_ToneBufferEnumerator : System.Collections.Generic.IEnumerator<ToneBuffer>, System.Collections.IEnumerator {
    /// <summary>
    /// The checks run in order. Before the first MoveNext the index is -1. Otherwise a null
    /// currentObject, which a failed MoveNext leaves behind, is reported as a modified collection.
    /// For a three-element list, the fourth MoveNext returns false and the index stays at 2, so
    /// Current then throws with the "Collection modified." message.
    /// </summary>
    public ToneBuffer Current {
        get {
            if (currentIndex == -1)
                throw new InvalidOperationException("Enumeration not started.");
            if (currentIndex > currentSize - 1)
                throw new InvalidOperationException("Enumeration finished.");
            if (currentObject == null)
                throw new InvalidOperationException("Collection modified.");
            return (ToneBuffer)currentObject;
        }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
        get {
            return Current;
        }
    }

    /// Type-unsafe IEnumerator.MoveNext
    public bool MoveNext() {
        // Re-reads the native count on every step and compares it with the size captured at
        // construction. A change in size ends the enumeration by returning false rather than by
        // throwing.
        int size = collectionRef.Count;
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
            currentIndex++;
            // Stores the indexer's wrapper, which does not own the native element.
            currentObject = collectionRef[currentIndex];
        } else {
            currentObject = null;
        }
        return moveOkay;
    }
  
    /// Type-unsafe IEnumerator.Reset
    public void Reset() {
        // The fields are cleared before the size check, so even when Reset throws, the enumerator
        // is back before the first element. The snapshot size is not refreshed, so after a size
        // change Reset keeps throwing and MoveNext keeps returning false.
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
            throw new InvalidOperationException("Collection modified.");
        }
    }
  
    /// <summary>
    /// Only clears the position; the list being walked is not disposed.
    /// </summary>
    public void Dispose()
    {
        currentIndex = -1;
        currentObject = null;
    }

    /// <summary>
    /// Captures the count once; MoveNext and Reset compare against this snapshot.
    /// </summary>
    public ListBase_ToneBufferEnumerator(ListBase_ToneBuffer collection) {
      collectionRef = collection;
      currentIndex = -1; 
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    private ListBase_ToneBuffer collectionRef;
    private System.Collections.IEnumerator GetEnumerator() {
      return this;
    }
    /// <summary>
    /// Holds -1 before the first successful MoveNext; afterwards it holds the index of the last
    /// element reached.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Null before the first step and after any failed step; Current treats null as an error.
    /// </summary>
    private object currentObject;
    private int currentSize;
  }

  /// <summary>
  /// Wraps the native result with ownership set to true, so disposing or finalising the returned
  /// object deletes that native copy. CopyTo fills arrays with this form.
  /// </summary>
  public ToneBuffer getitemcopy(int index) {
    ToneBuffer ret = new ToneBuffer(iMSNETlibPINVOKE.ListBase_ToneBuffer_getitemcopy(swigCPtr, index), true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ownership is false, so disposing the returned wrapper never deletes the native element and the
  /// list remains responsible for it.
  /// </summary>
  public ToneBuffer getitem(int index) {
    ToneBuffer ret = new ToneBuffer(iMSNETlibPINVOKE.ListBase_ToneBuffer_getitem(swigCPtr, index), false);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null val reaches the native call as a zero handle through ToneBuffer.getCPtr; any failure
  /// surfaces through the pending check that follows.
  /// </summary>
  public void setitem(int index, ToneBuffer val) {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_setitem(swigCPtr, index, ToneBuffer.getCPtr(val));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The other list is passed by handle, so a null values argument arrives as a zero handle.
  /// </summary>
  public void AddRange(ListBase_ToneBuffer values) {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_AddRange(swigCPtr, ListBase_ToneBuffer.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public ListBase_ToneBuffer GetRange(int index, int count) {
    // The wrapper is built before the pending check. If that check throws, the wrapper is left to
    // its finalizer, which still deletes the native list because the wrapper owns it.
    IntPtr cPtr = iMSNETlibPINVOKE.ListBase_ToneBuffer_GetRange(swigCPtr, index, count);
    // The returned list owns its native memory, so disposing it deletes that list.
    ListBase_ToneBuffer ret = (cPtr == IntPtr.Zero) ? null : new ListBase_ToneBuffer(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// index and the element handle are passed as given; no range check is made on the managed side.
  /// </summary>
  public void Insert(int index, ToneBuffer x) {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_Insert(swigCPtr, index, ToneBuffer.getCPtr(x));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ListBase_ToneBuffer values) {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_InsertRange(swigCPtr, index, ListBase_ToneBuffer.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This method and RemoveRange shift later elements according to the native list; the managed
  /// side checks nothing before the call.
  /// </summary>
  public void RemoveAt(int index) {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_RemoveAt(swigCPtr, index);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_RemoveRange(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so no existing list is involved. count is passed as given, and a negative value is
  /// left to the native call.
  /// </summary>
  public static ListBase_ToneBuffer Repeat(ToneBuffer value, int count) {
    IntPtr cPtr = iMSNETlibPINVOKE.ListBase_ToneBuffer_Repeat(ToneBuffer.getCPtr(value), count);
    // As with GetRange, the returned list owns its native memory.
    ListBase_ToneBuffer ret = (cPtr == IntPtr.Zero) ? null : new ListBase_ToneBuffer(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No pending-exception check follows this overload, unlike Reverse(index, count).
  /// </summary>
  public void Reverse() {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_Reverse__SWIG_1(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ListBase_ToneBuffer values) {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_SetRange(swigCPtr, index, ListBase_ToneBuffer.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contains, IndexOf and Remove compare elements natively by handle; no managed Equals is
  /// consulted.
  /// </summary>
  public bool Contains(ToneBuffer value) {
    bool ret = iMSNETlibPINVOKE.ListBase_ToneBuffer_Contains(swigCPtr, ToneBuffer.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(ToneBuffer value) {
    int ret = iMSNETlibPINVOKE.ListBase_ToneBuffer_IndexOf(swigCPtr, ToneBuffer.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(ToneBuffer value) {
    bool ret = iMSNETlibPINVOKE.ListBase_ToneBuffer_Remove(swigCPtr, ToneBuffer.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an owned native list carrying the given Name.
  /// </summary>
  public ListBase_ToneBuffer(string Name) : this(iMSNETlibPINVOKE.new_ListBase_ToneBuffer__SWIG_0(Name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned, empty native list; the ICollection constructor starts from this one. No
  /// pending check follows.
  /// </summary>
  public ListBase_ToneBuffer() : this(iMSNETlibPINVOKE.new_ListBase_ToneBuffer__SWIG_1(), true) {
  }

  /// <summary>
  /// Builds a new owned native list from arg0's handle; a null arg0 arrives as a zero handle.
  /// </summary>
  public ListBase_ToneBuffer(ListBase_ToneBuffer arg0) : this(iMSNETlibPINVOKE.new_ListBase_ToneBuffer__SWIG_2(ListBase_ToneBuffer.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Compares natively. Equals and == are not overridden, so they still compare wrapper references.
  /// </summary>
  public bool __eq__(ListBase_ToneBuffer rhs) {
    bool ret = iMSNETlibPINVOKE.ListBase_ToneBuffer___eq__(swigCPtr, ListBase_ToneBuffer.getCPtr(rhs));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// n is unsigned, so a negative count cannot be passed here.
  /// </summary>
  public void assign(uint n, ToneBuffer val) {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_assign(swigCPtr, n, ToneBuffer.getCPtr(val));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This method and Clear forward without a pending-exception check.
  /// </summary>
  public void resize(uint n) {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_resize(swigCPtr, n);
  }

  public void Clear() {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_Clear(swigCPtr);
  }

  public void Add(ToneBuffer value) {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_Add(swigCPtr, ToneBuffer.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pop_back and pop_front forward without a pending check. What happens on an empty list is left
  /// to the native side.
  /// </summary>
  public void pop_back() {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_pop_back(swigCPtr);
  }

  public void push_front(ToneBuffer value) {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_push_front(swigCPtr, ToneBuffer.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pop_front() {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_pop_front(swigCPtr);
  }

  public bool empty() {
    bool ret = iMSNETlibPINVOKE.ListBase_ToneBuffer_empty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Count is derived from this value by an int cast.
  /// </summary>
  public uint size() {
    uint ret = iMSNETlibPINVOKE.ListBase_ToneBuffer_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes ownership of the returned native UUID, copies its 16 bytes and builds a Guid from them.
  /// A zero pointer yields Guid.Empty. The byte-array Guid constructor reads its first three fields
  /// in little-endian order, so the Guid's text form can differ in byte order from the raw array.
  /// </summary>
  public Guid GetUUID {
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ListBase_ToneBuffer_GetUUID_get(swigCPtr);
      UUID ret = new UUID(cPtr, true);

      byte[] bytes = new byte[16];
      for (uint i = 0; i < 16; i++)
        bytes[i] = ret.get(i);

      return (cPtr == IntPtr.Zero) ? Guid.Empty : new System.Guid(bytes);
    }
  }

  /// <summary>
  /// Both accessors check for a pending native exception after the call.
  /// </summary>
  public string Name {
    set {
      iMSNETlibPINVOKE.ListBase_ToneBuffer_Name_set(swigCPtr, value);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = iMSNETlibPINVOKE.ListBase_ToneBuffer_Name_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only, and no pending check follows the native call.
  /// </summary>
  public string ModifiedTimeFormat {
    get {
      string ret = iMSNETlibPINVOKE.ListBase_ToneBuffer_ModifiedTimeFormat_get(swigCPtr);
      return ret;
    } 
  }
}

/// <summary>
/// Same structure, ownership rules and enumeration behaviour as ListBase_ToneBuffer, for
/// CompensationPointSpecification elements; each member calls the matching native entry point.
/// </summary>
public class ListBase_CompensationPointSpecification : IDisposable, IEnumerable, System.Collections.Generic.IList<CompensationPointSpecification> {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose or the finalizer deletes the native list; it is cleared before that delete
  /// happens.
  /// </summary>
  protected bool swigCMemOwn;

  internal ListBase_CompensationPointSpecification(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null list maps to a zero handle, so native calls receive a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(ListBase_CompensationPointSpecification obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ListBase_CompensationPointSpecification() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Repeated calls do nothing once the handle is zero. Non-owning wrappers only zero their handle
  /// and delete nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        iMSNETlibPINVOKE.delete_ListBase_CompensationPointSpecification(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    }
  }

  /// <summary>
  /// Items are cast to CompensationPointSpecification one by one and appended, so a bad item fails
  /// only after the earlier items are already in the list.
  /// </summary>
  public ListBase_CompensationPointSpecification(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (CompensationPointSpecification element in c) {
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
  /// The getter returns a non-owning wrapper; the setter replaces the element through setitem.
  /// </summary>
  public CompensationPointSpecification this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Comes from the native unsigned size through an int cast.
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

  public void CopyTo(CompensationPointSpecification[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(CompensationPointSpecification[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Applies the same argument checks as the ToneBuffer version before any copying. For example,
  /// with arrayIndex 8, count 3 and an array of length 10, 11 exceeds 10, so the call throws.
  /// </summary>
  public void CopyTo(int index, CompensationPointSpecification[] array, int arrayIndex, int count)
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

  System.Collections.Generic.IEnumerator<CompensationPointSpecification> System.Collections.Generic.IEnumerable<CompensationPointSpecification>.GetEnumerator() {
    return new ListBase_CompensationPointSpecificationEnumerator(this);
  }
  
  IEnumerator IEnumerable.GetEnumerator() {
    return new ListBase_CompensationPointSpecificationEnumerator(this);
  }

  /// <summary>
  /// Returns the concrete enumerator, which foreach on this class picks up directly.
  /// </summary>
  public ListBase_CompensationPointSpecificationEnumerator GetEnumerator() {
    return new ListBase_CompensationPointSpecificationEnumerator(this);
  }
  
  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("MicrosoftDesign", "CA1034:NestedTypesShouldNotBeVisible")]    
  public sealed class ListBase_CompensationPointSpecificationEnumerator : System.Collections.Generic.IEnumerator<CompensationPointSpecification>, System.Collections.IEnumerator {
    /// <summary>
    /// A failed MoveNext leaves the index on the last element with a null currentObject, so Current
    /// then reports a modified collection.
    /// </summary>
    public CompensationPointSpecification Current {
        get {
            if (currentIndex == -1)
                throw new InvalidOperationException("Enumeration not started.");
            if (currentIndex > currentSize - 1)
                throw new InvalidOperationException("Enumeration finished.");
            if (currentObject == null)
                throw new InvalidOperationException("Collection modified.");
            return (CompensationPointSpecification)currentObject;
        }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
        get {
            return Current;
        }
    }

    /// Type-unsafe IEnumerator.MoveNext
    public bool MoveNext() {
        // Returns false once the index reaches the end or the count differs from the snapshot
        // taken at construction.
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
  
    /// Type-unsafe IEnumerator.Reset
    public void Reset() {
        // Clears the position first and then throws if the count has changed since construction.
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
            throw new InvalidOperationException("Collection modified.");
        }
    }
  
    public void Dispose()
    {
        currentIndex = -1;
        currentObject = null;
    }

    /// <summary>
    /// The snapshot count taken here is never refreshed by Reset.
    /// </summary>
    public ListBase_CompensationPointSpecificationEnumerator(ListBase_CompensationPointSpecification collection) {
      collectionRef = collection;
      currentIndex = -1; 
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    private ListBase_CompensationPointSpecification collectionRef;
    private System.Collections.IEnumerator GetEnumerator() {
      return this;
    }
    private int currentIndex;
    private object currentObject;
    private int currentSize;
  }

  /// <summary>
  /// Returns an owning copy, so its wrapper deletes that native copy when disposed or finalised.
  /// </summary>
  public CompensationPointSpecification getitemcopy(int index) {
    CompensationPointSpecification ret = new CompensationPointSpecification(iMSNETlibPINVOKE.ListBase_CompensationPointSpecification_getitemcopy(swigCPtr, index), true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper; the list keeps responsibility for the element.
  /// </summary>
  public CompensationPointSpecification getitem(int index) {
    CompensationPointSpecification ret = new CompensationPointSpecification(iMSNETlibPINVOKE.ListBase_CompensationPointSpecification_getitem(swigCPtr, index), false);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setitem(int index, CompensationPointSpecification val) {
    iMSNETlibPINVOKE.ListBase_CompensationPointSpecification_setitem(swigCPtr, index, CompensationPointSpecification.getCPtr(val));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ListBase_CompensationPointSpecification values) {
    iMSNETlibPINVOKE.ListBase_CompensationPointSpecification_AddRange(swigCPtr, ListBase_CompensationPointSpecification.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public ListBase_CompensationPointSpecification GetRange(int index, int count) {
    // A zero pointer gives null. Otherwise the new wrapper owns the range, even if the pending
    // check then throws.
    IntPtr cPtr = iMSNETlibPINVOKE.ListBase_CompensationPointSpecification_GetRange(swigCPtr, index, count);
    // The returned list owns its native memory.
    ListBase_CompensationPointSpecification ret = (cPtr == IntPtr.Zero) ? null : new ListBase_CompensationPointSpecification(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, CompensationPointSpecification x) {
    iMSNETlibPINVOKE.ListBase_CompensationPointSpecification_Insert(swigCPtr, index, CompensationPointSpecification.getCPtr(x));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ListBase_CompensationPointSpecification values) {
    iMSNETlibPINVOKE.ListBase_CompensationPointSpecification_InsertRange(swigCPtr, index, ListBase_CompensationPointSpecification.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    iMSNETlibPINVOKE.ListBase_CompensationPointSpecification_RemoveAt(swigCPtr, index);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    iMSNETlibPINVOKE.ListBase_CompensationPointSpecification_RemoveRange(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory that calls no existing list; a zero result pointer is returned as null.
  /// </summary>
  public static ListBase_CompensationPointSpecification Repeat(CompensationPointSpecification value, int count) {
    IntPtr cPtr = iMSNETlibPINVOKE.ListBase_CompensationPointSpecification_Repeat(CompensationPointSpecification.getCPtr(value), count);
    // The returned list owns its native memory.
    ListBase_CompensationPointSpecification ret = (cPtr == IntPtr.Zero) ? null : new ListBase_CompensationPointSpecification(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No pending-exception check follows this overload.
  /// </summary>
  public void Reverse() {
    iMSNETlibPINVOKE.ListBase_CompensationPointSpecification_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    iMSNETlibPINVOKE.ListBase_CompensationPointSpecification_Reverse__SWIG_1(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ListBase_CompensationPointSpecification values) {
    iMSNETlibPINVOKE.ListBase_CompensationPointSpecification_SetRange(swigCPtr, index, ListBase_CompensationPointSpecification.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(CompensationPointSpecification value) {
    bool ret = iMSNETlibPINVOKE.ListBase_CompensationPointSpecification_Contains(swigCPtr, CompensationPointSpecification.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(CompensationPointSpecification value) {
    int ret = iMSNETlibPINVOKE.ListBase_CompensationPointSpecification_IndexOf(swigCPtr, CompensationPointSpecification.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(CompensationPointSpecification value) {
    bool ret = iMSNETlibPINVOKE.ListBase_CompensationPointSpecification_Remove(swigCPtr, CompensationPointSpecification.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The resulting list owns its native memory and carries the given Name.
  /// </summary>
  public ListBase_CompensationPointSpecification(string Name) : this(iMSNETlibPINVOKE.new_ListBase_CompensationPointSpecification__SWIG_0(Name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No pending check follows; the ICollection constructor starts from this empty list.
  /// </summary>
  public ListBase_CompensationPointSpecification() : this(iMSNETlibPINVOKE.new_ListBase_CompensationPointSpecification__SWIG_1(), true) {
  }

  /// <summary>
  /// Copies the list behind arg0's handle into a new owned native list.
  /// </summary>
  public ListBase_CompensationPointSpecification(ListBase_CompensationPointSpecification arg0) : this(iMSNETlibPINVOKE.new_ListBase_CompensationPointSpecification__SWIG_2(ListBase_CompensationPointSpecification.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Compares natively by handle, which differs from reference equality through Equals and ==.
  /// </summary>
  public bool __eq__(ListBase_CompensationPointSpecification rhs) {
    bool ret = iMSNETlibPINVOKE.ListBase_CompensationPointSpecification___eq__(swigCPtr, ListBase_CompensationPointSpecification.getCPtr(rhs));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an unsigned count n and the handle of the value, both passed as given.
  /// </summary>
  public void assign(uint n, CompensationPointSpecification val) {
    iMSNETlibPINVOKE.ListBase_CompensationPointSpecification_assign(swigCPtr, n, CompensationPointSpecification.getCPtr(val));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// resize and Clear call the native side without checking for a pending exception afterwards.
  /// </summary>
  public void resize(uint n) {
    iMSNETlibPINVOKE.ListBase_CompensationPointSpecification_resize(swigCPtr, n);
  }

  public void Clear() {
    iMSNETlibPINVOKE.ListBase_CompensationPointSpecification_Clear(swigCPtr);
  }

  public void Add(CompensationPointSpecification value) {
    iMSNETlibPINVOKE.ListBase_CompensationPointSpecification_Add(swigCPtr, CompensationPointSpecification.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Behaviour on an empty list is left to the native side; no pending check follows.
  /// </summary>
  public void pop_back() {
    iMSNETlibPINVOKE.ListBase_CompensationPointSpecification_pop_back(swigCPtr);
  }

  public void push_front(CompensationPointSpecification value) {
    iMSNETlibPINVOKE.ListBase_CompensationPointSpecification_push_front(swigCPtr, CompensationPointSpecification.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pop_front() {
    iMSNETlibPINVOKE.ListBase_CompensationPointSpecification_pop_front(swigCPtr);
  }

  public bool empty() {
    bool ret = iMSNETlibPINVOKE.ListBase_CompensationPointSpecification_empty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The source of Count; returned unsigned.
  /// </summary>
  public uint size() {
    uint ret = iMSNETlibPINVOKE.ListBase_CompensationPointSpecification_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A zero native pointer yields Guid.Empty; otherwise the 16 bytes read from the owned UUID form
  /// the Guid.
  /// </summary>
  public Guid GetUUID {
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ListBase_CompensationPointSpecification_GetUUID_get(swigCPtr);
      UUID ret = new UUID(cPtr, true);

      byte[] bytes = new byte[16];
      for (uint i = 0; i < 16; i++)
        bytes[i] = ret.get(i);

      return (cPtr == IntPtr.Zero) ? Guid.Empty : new System.Guid(bytes);
    }
  }

  /// <summary>
  /// Both the setter and the getter rethrow any pending native exception.
  /// </summary>
  public string Name {
    set {
      iMSNETlibPINVOKE.ListBase_CompensationPointSpecification_Name_set(swigCPtr, value);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = iMSNETlibPINVOKE.ListBase_CompensationPointSpecification_Name_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only, with no pending-exception check after the native call.
  /// </summary>
  public string ModifiedTimeFormat {
    get {
      string ret = iMSNETlibPINVOKE.ListBase_CompensationPointSpecification_ModifiedTimeFormat_get(swigCPtr);
      return ret;
    } 
  }
}

}
