/*
 * Wraps a native image sequence, a list of sequence entries, together with termination settings
 * made of an action and either an integer value or another sequence. These settings can be given
 * at construction or later through the OnTermination overloads, and read back through TermAction,
 * TermValue and TermInsertBefore. Enum values cross the boundary as ints. As in ImageGroup, the
 * base gets an upcast pointer while this class keeps the original, and disposal deletes only an
 * owned native object before calling base disposal.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class ImageSequence : ListBase_SequenceEntry {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer; this class keeps the original for ImageSequence_* calls.
  /// </summary>
  internal ImageSequence(IntPtr cPtr, bool cMemoryOwn) : base(iMSNETlibPINVOKE.ImageSequence_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ImageSequence obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ImageSequence(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ImageSequence() : this(iMSNETlibPINVOKE.new_ImageSequence__SWIG_0(), true) {
  }

  /// <summary>
  /// The action enum is cast to int for the native call, and val goes with it.
  /// </summary>
  public ImageSequence(SequenceTermAction action, int val) : this(iMSNETlibPINVOKE.new_ImageSequence__SWIG_1((int)action, val), true) {
  }

  public ImageSequence(SequenceTermAction action) : this(iMSNETlibPINVOKE.new_ImageSequence__SWIG_2((int)action), true) {
  }

  /// <summary>
  /// A null insert_before reaches the native side as a zero handle.
  /// </summary>
  public ImageSequence(SequenceTermAction action, ImageSequence insert_before) : this(iMSNETlibPINVOKE.new_ImageSequence__SWIG_3((int)action, ImageSequence.getCPtr(insert_before)), true) {
  }

  /// <summary>
  /// Of the constructors, only this copy constructor checks for a pending native exception.
  /// </summary>
  public ImageSequence(ImageSequence arg0) : this(iMSNETlibPINVOKE.new_ImageSequence__SWIG_4(ImageSequence.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OnTermination(SequenceTermAction act, int val) {
    iMSNETlibPINVOKE.ImageSequence_OnTermination__SWIG_0(swigCPtr, (int)act, val);
  }

  public void OnTermination(SequenceTermAction act) {
    iMSNETlibPINVOKE.ImageSequence_OnTermination__SWIG_1(swigCPtr, (int)act);
  }

  /// <summary>
  /// A null term_seq is passed as a zero handle.
  /// </summary>
  public void OnTermination(SequenceTermAction act, ImageSequence term_seq) {
    iMSNETlibPINVOKE.ImageSequence_OnTermination__SWIG_2(swigCPtr, (int)act, ImageSequence.getCPtr(term_seq));
  }

  public ImageSequence TermInsertBefore() {
    IntPtr cPtr = iMSNETlibPINVOKE.ImageSequence_TermInsertBefore(swigCPtr);
    // The returned wrapper does not own the native sequence, and a zero pointer gives null.
    ImageSequence ret = (cPtr == IntPtr.Zero) ? null : new ImageSequence(cPtr, false);
    return ret;
  }

  public SequenceTermAction TermAction {
    get {
      // The native int is cast back to the enum; a value with no matching enum member passes
      // through unchanged.
      SequenceTermAction ret = (SequenceTermAction)iMSNETlibPINVOKE.ImageSequence_TermAction_get(swigCPtr);
      return ret;
    } 
  }

  public int TermValue {
    get {
      int ret = iMSNETlibPINVOKE.ImageSequence_TermValue_get(swigCPtr);
      return ret;
    } 
  }

}

}
