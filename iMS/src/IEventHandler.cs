/*
 * Wraps a native event-handler object so that managed code can both call its EventAction overloads
 * and receive them from native code. The public constructor creates and owns the native object,
 * then SwigDirectorConnect hands native code one callback delegate for each EventAction overload
 * that a derived class overrides. Native calls arrive through the SwigDirectorMethod methods,
 * which wrap the raw pointers and dispatch to the virtual overload. Each EventAction overload
 * picks its native entry point by asking SwigDerivedClassHasMethod whether the overload is
 * overridden, and Dispose releases the native object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

/// <summary>
/// Holds a handle to a native object; swigCMemOwn decides whether Dispose deletes that object.
/// </summary>
public class IEventHandler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IEventHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IEventHandler obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IEventHandler() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Ownership is cleared before the native delete and the handle is zeroed afterwards, so a
    // second Dispose or the later finalizer finds a zero handle and deletes nothing twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_IEventHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native object must exist before SwigDirectorConnect runs, because connecting the delegates
  /// passes swigCPtr to native code.
  /// </summary>
  public IEventHandler() : this(iMSNETlibPINVOKE.new_IEventHandler(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// When a derived class overrides this overload, the explicit entry point runs the native base
  /// behaviour directly; the other entry point dispatches virtually, and for an overriding class
  /// that dispatch leads back through the connected delegate into the override, so a base call from
  /// the override would loop.
  /// </summary>
  public virtual void EventAction(SWIGTYPE_p_void sender, int message) {
    if (SwigDerivedClassHasMethod("EventAction", swigMethodTypes0)) iMSNETlibPINVOKE.IEventHandler_EventActionSwigExplicitIEventHandler__SWIG_0(swigCPtr, SWIGTYPE_p_void.getCPtr(sender), message); else iMSNETlibPINVOKE.IEventHandler_EventAction__SWIG_0(swigCPtr, SWIGTYPE_p_void.getCPtr(sender), message);
  }

  public virtual void EventAction(SWIGTYPE_p_void sender, int message, int param) {
    if (SwigDerivedClassHasMethod("EventAction", swigMethodTypes1)) iMSNETlibPINVOKE.IEventHandler_EventActionSwigExplicitIEventHandler__SWIG_1(swigCPtr, SWIGTYPE_p_void.getCPtr(sender), message, param); else iMSNETlibPINVOKE.IEventHandler_EventAction__SWIG_1(swigCPtr, SWIGTYPE_p_void.getCPtr(sender), message, param);
  }

  public virtual void EventAction(SWIGTYPE_p_void sender, int message, int param, int param2) {
    if (SwigDerivedClassHasMethod("EventAction", swigMethodTypes2)) iMSNETlibPINVOKE.IEventHandler_EventActionSwigExplicitIEventHandler__SWIG_2(swigCPtr, SWIGTYPE_p_void.getCPtr(sender), message, param, param2); else iMSNETlibPINVOKE.IEventHandler_EventAction__SWIG_2(swigCPtr, SWIGTYPE_p_void.getCPtr(sender), message, param, param2);
  }

  public virtual void EventAction(SWIGTYPE_p_void sender, int message, double param) {
    if (SwigDerivedClassHasMethod("EventAction", swigMethodTypes3)) iMSNETlibPINVOKE.IEventHandler_EventActionSwigExplicitIEventHandler__SWIG_3(swigCPtr, SWIGTYPE_p_void.getCPtr(sender), message, param); else iMSNETlibPINVOKE.IEventHandler_EventAction__SWIG_3(swigCPtr, SWIGTYPE_p_void.getCPtr(sender), message, param);
  }

  public virtual void EventAction(SWIGTYPE_p_void sender, int message, int param, ByteVector data) {
    if (SwigDerivedClassHasMethod("EventAction", swigMethodTypes4)) iMSNETlibPINVOKE.IEventHandler_EventActionSwigExplicitIEventHandler__SWIG_4(swigCPtr, SWIGTYPE_p_void.getCPtr(sender), message, param, ByteVector.getCPtr(data)); else iMSNETlibPINVOKE.IEventHandler_EventAction__SWIG_4(swigCPtr, SWIGTYPE_p_void.getCPtr(sender), message, param, ByteVector.getCPtr(data));
    // Native errors are recorded rather than thrown across the native boundary, so they are
    // rethrown here once the call returns.
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overloads that are not overridden leave their delegate field null, and native code receives
  /// that null for the matching slot. The delegates are kept in fields so they stay referenced from
  /// this object while native code holds them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("EventAction", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIEventHandler_0(SwigDirectorMethodEventAction__SWIG_0);
    if (SwigDerivedClassHasMethod("EventAction", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIEventHandler_1(SwigDirectorMethodEventAction__SWIG_1);
    if (SwigDerivedClassHasMethod("EventAction", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateIEventHandler_2(SwigDirectorMethodEventAction__SWIG_2);
    if (SwigDerivedClassHasMethod("EventAction", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateIEventHandler_3(SwigDirectorMethodEventAction__SWIG_3);
    if (SwigDerivedClassHasMethod("EventAction", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateIEventHandler_4(SwigDirectorMethodEventAction__SWIG_4);
    iMSNETlibPINVOKE.IEventHandler_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  /// <summary>
  /// GetMethod matches the exact parameter types, so only the overload with that signature is
  /// found. For a class MyHandler that overrides EventAction(sender, message), DeclaringType is
  /// MyHandler and the result is true; for an overload it does not override, DeclaringType is
  /// IEventHandler, which is not a subclass of itself, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IEventHandler));
    return hasDerivedMethod;
  }

  private void SwigDirectorMethodEventAction__SWIG_0(IntPtr sender, int message) {
    // A zero sender arrives as null; otherwise the wrapper is created without ownership, so
    // disposing it never deletes the sender.
    EventAction((sender == IntPtr.Zero ? null : new SWIGTYPE_p_void(sender, false)), message);
  }

  private void SwigDirectorMethodEventAction__SWIG_1(IntPtr sender, int message, int param) {
    EventAction((sender == IntPtr.Zero ? null : new SWIGTYPE_p_void(sender, false)), message, param);
  }

  private void SwigDirectorMethodEventAction__SWIG_2(IntPtr sender, int message, int param, int param2) {
    EventAction((sender == IntPtr.Zero ? null : new SWIGTYPE_p_void(sender, false)), message, param, param2);
  }

  private void SwigDirectorMethodEventAction__SWIG_3(IntPtr sender, int message, double param) {
    EventAction((sender == IntPtr.Zero ? null : new SWIGTYPE_p_void(sender, false)), message, param);
  }

  private void SwigDirectorMethodEventAction__SWIG_4(IntPtr sender, int message, int param, IntPtr data) {
    // The data vector is wrapped with ownership, so this wrapper deletes the native vector when it
    // is disposed or finalized.
    EventAction((sender == IntPtr.Zero ? null : new SWIGTYPE_p_void(sender, false)), message, param, new ByteVector(data, true));
  }

  public delegate void SwigDelegateIEventHandler_0(IntPtr sender, int message);
  public delegate void SwigDelegateIEventHandler_1(IntPtr sender, int message, int param);
  public delegate void SwigDelegateIEventHandler_2(IntPtr sender, int message, int param, int param2);
  public delegate void SwigDelegateIEventHandler_3(IntPtr sender, int message, double param);
  public delegate void SwigDelegateIEventHandler_4(IntPtr sender, int message, int param, IntPtr data);

  private SwigDelegateIEventHandler_0 swigDelegate0;
  private SwigDelegateIEventHandler_1 swigDelegate1;
  private SwigDelegateIEventHandler_2 swigDelegate2;
  private SwigDelegateIEventHandler_3 swigDelegate3;
  private SwigDelegateIEventHandler_4 swigDelegate4;

  /// <summary>
  /// Each array gives the parameter types of one EventAction overload, in the same order as the
  /// delegate fields and the director methods.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(SWIGTYPE_p_void), typeof(int) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(SWIGTYPE_p_void), typeof(int), typeof(int) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(SWIGTYPE_p_void), typeof(int), typeof(int), typeof(int) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(SWIGTYPE_p_void), typeof(int), typeof(double) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(SWIGTYPE_p_void), typeof(int), typeof(int), typeof(ByteVector) };
}

}
