/*
 * Presents a native list of SequenceEntry values as a .NET IList that also carries a name, a UUID
 * and a modification-time format. Every operation forwards to iMSNETlibPINVOKE on the held handle.
 * Calls that can fail then check SWIGPendingException and rethrow any error the native side
 * recorded. Element reads come in two kinds: getitem and the indexer return a non-owning view of
 * the element held in the list, while getitemcopy and CopyTo return owned copies that the caller
 * disposes. The nested enumerator walks the list by index and stops once the element count differs
 * from what it was when the enumerator was created.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace iMS {

/// <summary>
/// The list is mutable and unsynchronised: IsReadOnly, IsFixedSize and IsSynchronized all return
/// false, and no method except Dispose takes a lock.
/// </summary>
public class ListBase_SequenceEntry : IDisposable, IEnumerable, System.Collections.Generic.IList<SequenceEntry> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ListBase_SequenceEntry(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ListBase_SequenceEntry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ListBase_SequenceEntry() {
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
        iMSNETlibPINVOKE.delete_ListBase_SequenceEntry(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    }
  }

  /// <summary>
  /// Builds an empty native list first, then appends each element with Add. A non-SequenceEntry
  /// element in c makes the foreach cast throw InvalidCastException part-way through.
  /// </summary>
  public ListBase_SequenceEntry(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (SequenceEntry element in c) {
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
  /// The getter refers to the element held in the list rather than a copy; the setter stores the
  /// given value at that index through setitem.
  /// </summary>
  public SequenceEntry this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Count {
    get {
      // Count is read from native code on every call, and the enumerator compares it to detect
      // size changes.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(SequenceEntry[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(SequenceEntry[] array, int arrayIndex)
  {
    // arrayIndex is where writing starts in the array. The whole list is always copied, so the
    // array needs Count free slots from that position.
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, SequenceEntry[] array, int arrayIndex, int count)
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
    // Example: with Count 5, index 3 and count 3, index+count is 6, which is more than 5, so this
    // throws. All checks run before the loop, so a bad request never leaves the array partly
    // filled.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Each element is fetched with getitemcopy, so each array slot holds a wrapper that owns its
    // native object.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  /// <summary>
  /// All three GetEnumerator forms return the same enumerator type; the public one lets foreach use
  /// the concrete type directly.
  /// </summary>
  System.Collections.Generic.IEnumerator<SequenceEntry> System.Collections.Generic.IEnumerable<SequenceEntry>.GetEnumerator() {
    return new ListBase_SequenceEntryEnumerator(this);
  }
  
  IEnumerator IEnumerable.GetEnumerator() {
    return new ListBase_SequenceEntryEnumerator(this);
  }

  public ListBase_SequenceEntryEnumerator GetEnumerator() {
    return new ListBase_SequenceEntryEnumerator(this);
  }
  
  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("MicrosoftDesign", "CA1034:NestedTypesShouldNotBeVisible")]    
  public sealed class ListBase_SequenceEntryEnumerator : System.Collections.Generic.IEnumerator<SequenceEntry>, System.Collections.IEnumerator {
    public SequenceEntry Current {
        get {
            // The checks run in this order: before the first MoveNext, past the snapshot size,
            // then a null element, which MoveNext, Reset and Dispose leave behind.
            if (currentIndex == -1)
                throw new InvalidOperationException("Enumeration not started.");
            if (currentIndex > currentSize - 1)
                throw new InvalidOperationException("Enumeration finished.");
            if (currentObject == null)
                throw new InvalidOperationException("Collection modified.");
            return (SequenceEntry)currentObject;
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
        // Advances only while the next index is in range and Count still equals the size captured
        // at construction. Example: over a list of 3 elements, after one Add Count is 4, so the
        // next MoveNext returns false instead of throwing.
        int size = collectionRef.Count;
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
            currentIndex++;
            // The indexer returns a non-owning view, so Current refers to the element inside the
            // list.
            currentObject = collectionRef[currentIndex];
        } else {
            currentObject = null;
        }
        return moveOkay;
    }
  
    /// Type-unsafe IEnumerator.Reset
    public void Reset() {
        currentIndex = -1;
        currentObject = null;
        // Reset rewinds first and only then reports a size change, so after the exception the
        // enumerator already sits before the first element.
        if (collectionRef.Count != currentSize) {
            throw new InvalidOperationException("Collection modified.");
        }
    }
  
    public void Dispose()
    {
        currentIndex = -1;
        currentObject = null;
    }

    public ListBase_SequenceEntryEnumerator(ListBase_SequenceEntry collection) {
      collectionRef = collection;
      currentIndex = -1; 
      currentObject = null;
      // This snapshot of Count is what MoveNext and Reset compare against. Changes to an element's
      // contents keep the count, so they go unnoticed.
      currentSize = collectionRef.Count;
    }

    private ListBase_SequenceEntry collectionRef;
    private System.Collections.IEnumerator GetEnumerator() {
      return this;
    }
    private int currentIndex;
    private object currentObject;
    private int currentSize;
  }

  public SequenceEntry getitemcopy(int index) {
    // Wrapped as owning, so disposing the result deletes only the copy and leaves the list
    // untouched.
    SequenceEntry ret = new SequenceEntry(iMSNETlibPINVOKE.ListBase_SequenceEntry_getitemcopy(swigCPtr, index), true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SequenceEntry getitem(int index) {
    // Wrapped as non-owning, so disposing it never deletes the element the native list holds.
    SequenceEntry ret = new SequenceEntry(iMSNETlibPINVOKE.ListBase_SequenceEntry_getitem(swigCPtr, index), false);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setitem(int index, SequenceEntry val) {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_setitem(swigCPtr, index, SequenceEntry.getCPtr(val));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ListBase_SequenceEntry values) {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_AddRange(swigCPtr, ListBase_SequenceEntry.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public ListBase_SequenceEntry GetRange(int index, int count) {
    IntPtr cPtr = iMSNETlibPINVOKE.ListBase_SequenceEntry_GetRange(swigCPtr, index, count);
    // A zero pointer from native code yields null. Otherwise the caller owns the new sub-list and
    // should dispose it.
    ListBase_SequenceEntry ret = (cPtr == IntPtr.Zero) ? null : new ListBase_SequenceEntry(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, SequenceEntry x) {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_Insert(swigCPtr, index, SequenceEntry.getCPtr(x));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ListBase_SequenceEntry values) {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_InsertRange(swigCPtr, index, ListBase_SequenceEntry.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_RemoveAt(swigCPtr, index);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_RemoveRange(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ListBase_SequenceEntry Repeat(SequenceEntry value, int count) {
    IntPtr cPtr = iMSNETlibPINVOKE.ListBase_SequenceEntry_Repeat(SequenceEntry.getCPtr(value), count);
    // Builds a new owned list that holds value count times; as with GetRange, a zero pointer maps
    // to null.
    ListBase_SequenceEntry ret = (cPtr == IntPtr.Zero) ? null : new ListBase_SequenceEntry(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_Reverse__SWIG_1(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ListBase_SequenceEntry values) {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_SetRange(swigCPtr, index, ListBase_SequenceEntry.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(SequenceEntry value) {
    bool ret = iMSNETlibPINVOKE.ListBase_SequenceEntry_Contains(swigCPtr, SequenceEntry.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(SequenceEntry value) {
    int ret = iMSNETlibPINVOKE.ListBase_SequenceEntry_IndexOf(swigCPtr, SequenceEntry.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(SequenceEntry value) {
    bool ret = iMSNETlibPINVOKE.ListBase_SequenceEntry_Remove(swigCPtr, SequenceEntry.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an empty native list with the given name; the parameterless and ICollection
  /// constructors build one without a name argument.
  /// </summary>
  public ListBase_SequenceEntry(string Name) : this(iMSNETlibPINVOKE.new_ListBase_SequenceEntry__SWIG_0(Name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public ListBase_SequenceEntry() : this(iMSNETlibPINVOKE.new_ListBase_SequenceEntry__SWIG_1(), true) {
  }

  /// <summary>
  /// Copy constructor: the native side builds a new list from arg0, and this wrapper owns it.
  /// </summary>
  public ListBase_SequenceEntry(ListBase_SequenceEntry arg0) : this(iMSNETlibPINVOKE.new_ListBase_SequenceEntry__SWIG_2(ListBase_SequenceEntry.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool __eq__(ListBase_SequenceEntry rhs) {
    // Equality is decided by the native comparison of the two lists, not by reference; Equals and
    // == are not overridden here.
    bool ret = iMSNETlibPINVOKE.ListBase_SequenceEntry___eq__(swigCPtr, ListBase_SequenceEntry.getCPtr(rhs));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void assign(uint n, SequenceEntry val) {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_assign(swigCPtr, n, SequenceEntry.getCPtr(val));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void resize(uint n) {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_resize(swigCPtr, n);
  }

  public void Clear() {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_Clear(swigCPtr);
  }

  public void Add(SequenceEntry value) {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_Add(swigCPtr, SequenceEntry.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pop_back() {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_pop_back(swigCPtr);
  }

  public void push_front(SequenceEntry value) {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_push_front(swigCPtr, SequenceEntry.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pop_front() {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_pop_front(swigCPtr);
  }

  public bool empty() {
    bool ret = iMSNETlibPINVOKE.ListBase_SequenceEntry_empty(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = iMSNETlibPINVOKE.ListBase_SequenceEntry_size(swigCPtr);
    return ret;
  }

  public Guid GetUUID {
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ListBase_SequenceEntry_GetUUID_get(swigCPtr);
      // This UUID wrapper is created as owning, so the native object returned by this call is
      // deleted when the wrapper is finalized.
      UUID ret = new UUID(cPtr, true);

      byte[] bytes = new byte[16];
      for (uint i = 0; i < 16; i++)
        bytes[i] = ret.get(i);

      // Guid(byte[]) reads the first three groups little-endian, so the string form may differ
      // from the native byte order. A zero pointer gives Guid.Empty.
      return (cPtr == IntPtr.Zero) ? Guid.Empty : new System.Guid(bytes);
    }
  }

  public string Name {
    set {
      iMSNETlibPINVOKE.ListBase_SequenceEntry_Name_set(swigCPtr, value);
      // Both the setter and the getter of Name rethrow native errors, while ModifiedTimeFormat is
      // read-only.
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = iMSNETlibPINVOKE.ListBase_SequenceEntry_Name_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string ModifiedTimeFormat {
    get {
      string ret = iMSNETlibPINVOKE.ListBase_SequenceEntry_ModifiedTimeFormat_get(swigCPtr);
      return ret;
    } 
  }
}

}
