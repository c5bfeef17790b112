/*
 * Wraps a native image group, a deque of images, and exposes its size, metadata strings and
 * attached image sequence through P/Invoke. The base class receives an upcast pointer for its
 * deque operations, while this class keeps the original pointer for group-specific calls. Disposal
 * deletes through this class's handle when it owns the object and clears the inherited ownership
 * flag first. It then always calls base disposal, so the base runs with ownership already false.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class ImageGroup : DequeBase_Image {
  private HandleRef swigCPtr;

  /// <summary>
  /// ImageGroup_SWIGUpcast converts the pointer for the base class; this class stores the
  /// unconverted pointer for ImageGroup_* calls.
  /// </summary>
  internal ImageGroup(IntPtr cPtr, bool cMemoryOwn) : base(iMSNETlibPINVOKE.ImageGroup_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ImageGroup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited from the base, so clearing it here also affects what
        // base.Dispose sees.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ImageGroup(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, even when this handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The name string goes to the native constructor, and any pending native exception is rethrown
  /// once construction returns.
  /// </summary>
  public ImageGroup(string name) : this(iMSNETlibPINVOKE.new_ImageGroup__SWIG_0(name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other constructors, this one does not check for a pending native exception.
  /// </summary>
  public ImageGroup() : this(iMSNETlibPINVOKE.new_ImageGroup__SWIG_1(), true) {
  }

  /// <summary>
  /// Copy constructor: a null argument reaches the native side as a zero handle.
  /// </summary>
  public ImageGroup(ImageGroup arg0) : this(iMSNETlibPINVOKE.new_ImageGroup__SWIG_2(ImageGroup.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = iMSNETlibPINVOKE.ImageGroup_Size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Author, Company, Revision and Description each check for a pending native exception after both
  /// set and get.
  /// </summary>
  public string Author {
    set {
      iMSNETlibPINVOKE.ImageGroup_Author_set(swigCPtr, value);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = iMSNETlibPINVOKE.ImageGroup_Author_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string Company {
    set {
      iMSNETlibPINVOKE.ImageGroup_Company_set(swigCPtr, value);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = iMSNETlibPINVOKE.ImageGroup_Company_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string Revision {
    set {
      iMSNETlibPINVOKE.ImageGroup_Revision_set(swigCPtr, value);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = iMSNETlibPINVOKE.ImageGroup_Revision_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string Description {
    set {
      iMSNETlibPINVOKE.ImageGroup_Description_set(swigCPtr, value);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = iMSNETlibPINVOKE.ImageGroup_Description_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only, and unlike the other string properties it makes no pending-exception check.
  /// </summary>
  public string CreatedTimeFormat {
    get {
      string ret = iMSNETlibPINVOKE.ImageGroup_CreatedTimeFormat_get(swigCPtr);
      return ret;
    } 
  }

  public ImageSequence Sequence {
    set {
      // A null sequence is passed as a zero handle.
      iMSNETlibPINVOKE.ImageGroup_Sequence_set(swigCPtr, ImageSequence.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImageGroup_Sequence_get(swigCPtr);
      // The wrapper is created without ownership, so disposing the returned object never deletes
      // the group's sequence; each get builds a new wrapper, and a zero pointer yields null.
      ImageSequence ret = (cPtr == IntPtr.Zero) ? null : new ImageSequence(cPtr, false);
      return ret;
    } 
  }

}

}
