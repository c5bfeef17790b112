/*
 * Presents the native image table of a system as an enumerable, read-only-indexed collection of
 * ImageTableEntry objects. Count calls Entries every time, and the indexer gets a new owned entry
 * through getitemcopy, so each read is a native call and each returned entry needs disposing or
 * finalizing. CopyTo and the enumerator are built on these two members. The enumerator detects a
 * change in entry count but not a change inside an entry. Erase removes entries by index or by
 * entry.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace iMS {

public class ImageTableViewer : IDisposable, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ImageTableViewer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ImageTableViewer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ImageTableViewer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked, once-only release of the native viewer, as in the other wrappers.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ImageTableViewer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The indexer below has only a getter, matching IsReadOnly.
  /// </summary>
  public bool IsFixedSize {
    get {
      return false;
    }
  }

  public bool IsReadOnly {
    get {
      return true;
    }
  }

  /// <summary>
  /// Each access creates a new owning wrapper, so two reads of one index give distinct objects.
  /// </summary>
  public ImageTableEntry this[int index]  {
    get {
      return getitemcopy(index);
    }
  }

  /// <summary>
  /// Queried from native code on each read, so it can change between reads.
  /// </summary>
  public int Count {
    get {
      return Entries();
    }
  }

  /// <summary>
  /// No locking is done around enumeration or copying.
  /// </summary>
  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(ImageTableEntry[] array)
  {
    // The loop fetches each entry with its own native call.
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ImageTableEntry[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Validates every argument before copying anything, so a failure leaves array untouched. With
  /// Count 5, index 3 and count 3, 3+3 = 6 &gt; 5 and it throws.
  /// </summary>
  public void CopyTo(int index, ImageTableEntry[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new global::System.ArgumentNullException("array");

    if (index < 0)
      throw new global::System.ArgumentOutOfRangeException("index", "Value is less than zero");

    if (arrayIndex < 0)
      throw new global::System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");

    if (count < 0)
      throw new global::System.ArgumentOutOfRangeException("count", "Value is less than zero");

    if (array.Rank > 1)
      throw new global::System.ArgumentException("Multi dimensional array.", "array");

    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new global::System.ArgumentException("Number of elements to copy is too large.");

    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ImageTableViewerEnumerator(this);
  }

  public ImageTableViewerEnumerator GetEnumerator() {
    return new ImageTableViewerEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class ImageTableViewerEnumerator : System.Collections.IEnumerator
  , System.Collections.Generic.IEnumerator<ImageTableEntry>
  , IDisposable
  {
    private ImageTableViewer collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Entry count when enumeration began; MoveNext and Reset compare against it.
    /// </summary>
    private int currentSize;

    public ImageTableViewerEnumerator(ImageTableViewer collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public ImageTableEntry Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (ImageTableEntry)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    private System.Collections.IEnumerator GetEnumerator() {
      return this;
    }

    /// <summary>
    /// Returns false if another step would pass the end or if Count no longer equals the starting
    /// size, for example after an Erase. Each successful step fetches a new entry through the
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
    /// State is cleared before the size check, so the enumerator is reset even when it throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only clears the position; entries already handed out are not disposed here.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Rethrows any exception the native constructor left pending.
  /// </summary>
  public ImageTableViewer(IMSSystem ims) : this(iMSNETlibPINVOKE.new_ImageTableViewer(IMSSystem.getCPtr(ims)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Entries() {
    int ret = iMSNETlibPINVOKE.ImageTableViewer_Entries(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Erases by position and returns the native result, with no pending-exception check.
  /// </summary>
  public bool Erase(uint idx) {
    bool ret = iMSNETlibPINVOKE.ImageTableViewer_Erase__SWIG_0(swigCPtr, idx);
    return ret;
  }

  public bool Erase(ImageTableEntry ite) {
    bool ret = iMSNETlibPINVOKE.ImageTableViewer_Erase__SWIG_1(swigCPtr, ImageTableEntry.getCPtr(ite));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native result with ownership, then rethrows any pending native exception.
  /// </summary>
  public ImageTableEntry getitemcopy(int index) {
    ImageTableEntry ret = new ImageTableEntry(iMSNETlibPINVOKE.ImageTableViewer_getitemcopy(swigCPtr, index), true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
