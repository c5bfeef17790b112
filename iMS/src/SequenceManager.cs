using System;
using System.Runtime.InteropServices;

namespace iMS {

/// <summary>
/// Managed handle to a native sequence manager object; every public method forwards to the matching
/// iMSNETlibPINVOKE entry point with swigCPtr and returns its result unchanged.
/// </summary>
public class SequenceManager : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper is not collected while a
  /// native call that uses the pointer is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; when false, only the managed handle is cleared
  /// and the native object is left alone.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether this wrapper will later delete
  /// it.
  /// </summary>
  internal SequenceManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null straight through to native
  /// code.
  /// </summary>
  internal static HandleRef getCPtr(SequenceManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SequenceManager() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero check make repeated or concurrent Dispose calls harmless. Only the first
  /// call deletes, because the ownership flag is cleared before the delete. The handle is zeroed
  /// even for a non-owning wrapper, so any later method call passes a zero pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_SequenceManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public enum ImageTrigger {
    POST_DELAY,
    EXTERNAL,
    HOST,
    CONTINUOUS
  }

  public enum PointClock {
    INTERNAL,
    EXTERNAL
  }

  /// <summary>
  /// Constructs a native manager for the given system and owns it. A null arg0 is passed as a zero
  /// handle. An error recorded by the native side during construction is rethrown here as a managed
  /// exception.
  /// </summary>
  public SequenceManager(IMSSystem arg0) : this(iMSNETlibPINVOKE.new_SequenceManager(IMSSystem.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The getter wraps the returned pointer without ownership, so disposing that wrapper never frees
  /// the manager's configuration. The setter passes value's handle, and a null value becomes a zero
  /// pointer.
  /// </summary>
  public SeqConfiguration cfg {
    set {
      iMSNETlibPINVOKE.SequenceManager_cfg_set(swigCPtr, SeqConfiguration.getCPtr(value));
      } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.SequenceManager_cfg_get(swigCPtr);
      SeqConfiguration ret = (cPtr == IntPtr.Zero) ? null : new SeqConfiguration(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The enum is sent as its int value, so its member order must match the native enumeration. A
  /// pending native error is thrown after the call, and ret is then discarded.
  /// </summary>
  public bool StartSequenceQueue(SeqConfiguration cfg, ImageTrigger start_trig) {
    bool ret = iMSNETlibPINVOKE.SequenceManager_StartSequenceQueue__SWIG_0(swigCPtr, SeqConfiguration.getCPtr(cfg), (int)start_trig);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool StartSequenceQueue(SeqConfiguration cfg) {
    bool ret = iMSNETlibPINVOKE.SequenceManager_StartSequenceQueue__SWIG_1(swigCPtr, SeqConfiguration.getCPtr(cfg));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other overloads, this one does not check for a pending native exception.
  /// </summary>
  public bool StartSequenceQueue() {
    bool ret = iMSNETlibPINVOKE.SequenceManager_StartSequenceQueue__SWIG_2(swigCPtr);
    return ret;
  }

  public void SendHostTrigger() {
    iMSNETlibPINVOKE.SequenceManager_SendHostTrigger(swigCPtr);    
  }

  /// <summary>
  /// StopStyle belongs to ImagePlayer but is passed as an int in the same way as the enums declared
  /// here.
  /// </summary>
  public bool Stop(ImagePlayer.StopStyle style) {
    bool ret = iMSNETlibPINVOKE.SequenceManager_Stop__SWIG_0(swigCPtr, (int)style);
    return ret;
  }

  public bool Stop() {
    bool ret = iMSNETlibPINVOKE.SequenceManager_Stop__SWIG_1(swigCPtr);
    return ret;
  }

  public bool StopAtEndOfSequence() {
    bool ret = iMSNETlibPINVOKE.SequenceManager_StopAtEndOfSequence(swigCPtr);
    return ret;
  }

  public bool Pause(ImagePlayer.StopStyle style) {
    bool ret = iMSNETlibPINVOKE.SequenceManager_Pause__SWIG_0(swigCPtr, (int)style);
    return ret;
  }

  public bool Pause() {
    bool ret = iMSNETlibPINVOKE.SequenceManager_Pause__SWIG_1(swigCPtr);
    return ret;
  }

  public bool Resume() {
    bool ret = iMSNETlibPINVOKE.SequenceManager_Resume(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native count as a 16-bit unsigned value.
  /// </summary>
  public ushort QueueCount() {
    ushort ret = iMSNETlibPINVOKE.SequenceManager_QueueCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native call fills a fresh UUID in place. The finally block copies its 16 bytes into the
  /// out Guid even when the native call reports an error, so uuid is always assigned before an
  /// exception propagates.
  /// </summary>
  public bool GetSequenceUUID(int index, out System.Guid uuid) {
    UUID sequence = new UUID();
    try
    {
      bool ret = iMSNETlibPINVOKE.SequenceManager_GetSequenceUUID(swigCPtr, index, UUID.getCPtr(sequence));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally
    {
      // new Guid(byte[]) reads bytes in the same order that Guid.ToByteArray writes them. A Guid
      // obtained here therefore produces the same 16 native bytes when passed to RemoveSequence or
      // UpdateTermination.
      byte[] buf = new byte[16];
      for(uint i = 0; i < 16; i++)
        buf[i] = sequence.get(i);
      uuid = new Guid(buf);
    }
  }

  public bool QueueClear() {
    bool ret = iMSNETlibPINVOKE.SequenceManager_QueueClear(swigCPtr);
    return ret;
  }

  public bool RemoveSequence(ImageSequence seq) {
    bool ret = iMSNETlibPINVOKE.SequenceManager_RemoveSequence__SWIG_0(swigCPtr, ImageSequence.getCPtr(seq));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Identifies the sequence by Guid instead of by object. The Guid is copied byte by byte into a
  /// native UUID, using the layout that GetSequenceUUID reads back.
  /// </summary>
  public bool RemoveSequence(System.Guid uuid) {
    UUID __uuid = new UUID();
      byte[] __buf = uuid.ToByteArray();
      for (uint i = 0; i < 16; i++)
        __uuid.set(i, __buf[i]);
      
    bool ret = iMSNETlibPINVOKE.SequenceManager_RemoveSequence__SWIG_1(swigCPtr, UUID.getCPtr(__uuid));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There are five overloads. Sequences are addressed by object or by Guid, with or without an
  /// extra int val, and one overload also takes a second sequence, term_seq. Each one selects a
  /// different native entry point.
  /// </summary>
  public bool UpdateTermination(ImageSequence seq, SequenceTermAction action, int val) {
    bool ret = iMSNETlibPINVOKE.SequenceManager_UpdateTermination__SWIG_0(swigCPtr, ImageSequence.getCPtr(seq), (int)action, val);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UpdateTermination(ImageSequence seq, SequenceTermAction action) {
    bool ret = iMSNETlibPINVOKE.SequenceManager_UpdateTermination__SWIG_1(swigCPtr, ImageSequence.getCPtr(seq), (int)action);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UpdateTermination(System.Guid uuid, SequenceTermAction action, int val) {
    UUID __uuid = new UUID();
      byte[] __buf = uuid.ToByteArray();
      for (uint i = 0; i < 16; i++)
        __uuid.set(i, __buf[i]);
      
    bool ret = iMSNETlibPINVOKE.SequenceManager_UpdateTermination__SWIG_2(swigCPtr, UUID.getCPtr(__uuid), (int)action, val);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UpdateTermination(System.Guid uuid, SequenceTermAction action) {
    UUID __uuid = new UUID();
      byte[] __buf = uuid.ToByteArray();
      for (uint i = 0; i < 16; i++)
        __uuid.set(i, __buf[i]);
      
    bool ret = iMSNETlibPINVOKE.SequenceManager_UpdateTermination__SWIG_3(swigCPtr, UUID.getCPtr(__uuid), (int)action);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// term_seq is passed as a handle like seq, so a null term_seq becomes a zero pointer.
  /// </summary>
  public bool UpdateTermination(ImageSequence seq, SequenceTermAction action, ImageSequence term_seq) {
    bool ret = iMSNETlibPINVOKE.SequenceManager_UpdateTermination__SWIG_4(swigCPtr, ImageSequence.getCPtr(seq), (int)action, ImageSequence.getCPtr(term_seq));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument order is dest then src, the reverse of the usual source-first convention. Both
  /// are passed as handles.
  /// </summary>
  public bool MoveSequence(ImageSequence dest, ImageSequence src) {
    bool ret = iMSNETlibPINVOKE.SequenceManager_MoveSequence(swigCPtr, ImageSequence.getCPtr(dest), ImageSequence.getCPtr(src));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool MoveSequenceToEnd(ImageSequence src) {
    bool ret = iMSNETlibPINVOKE.SequenceManager_MoveSequenceToEnd(swigCPtr, ImageSequence.getCPtr(src));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is returned only as a bool; no position value comes back through this
  /// wrapper.
  /// </summary>
  public bool GetCurrentPosition() {
    bool ret = iMSNETlibPINVOKE.SequenceManager_GetCurrentPosition(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Registers the handler's native handle for the given message id. SequenceEventUnsubscribe must
  /// be called with the same id and handler to remove the registration.
  /// </summary>
  public void SequenceEventSubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.SequenceManager_SequenceEventSubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }

  public void SequenceEventUnsubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.SequenceManager_SequenceEventUnsubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }

  /// <summary>
  /// Owned wrapper for a native sequence configuration. Instances built with the public
  /// constructors own their native object, while those returned by the cfg getter do not.
  /// </summary>
  public class SeqConfiguration : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    internal SeqConfiguration(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(SeqConfiguration obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~SeqConfiguration() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same dispose pattern as the outer class: the native object is deleted at most once, and only
    /// if this wrapper owns it.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            iMSNETlibPINVOKE.delete_SequenceManager_SeqConfiguration(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Each property reads and writes the native field directly, with no managed copy. Enums travel
    /// as ints in both directions, so a native value outside the enum's range comes back as an
    /// unnamed enum value rather than throwing.
    /// </summary>
    public PointClock int_ext {
      set {
        iMSNETlibPINVOKE.SequenceManager_SeqConfiguration_int_ext_set(swigCPtr, (int)value);
      } 
      get {
        PointClock ret = (PointClock)iMSNETlibPINVOKE.SequenceManager_SeqConfiguration_int_ext_get(swigCPtr);
        return ret;
      } 
    }

    public ImageTrigger trig {
      set {
        iMSNETlibPINVOKE.SequenceManager_SeqConfiguration_trig_set(swigCPtr, (int)value);
      } 
      get {
        ImageTrigger ret = (ImageTrigger)iMSNETlibPINVOKE.SequenceManager_SeqConfiguration_trig_get(swigCPtr);
        return ret;
      } 
    }

    public Polarity clk_pol {
      set {
        iMSNETlibPINVOKE.SequenceManager_SeqConfiguration_clk_pol_set(swigCPtr, (int)value);
      } 
      get {
        Polarity ret = (Polarity)iMSNETlibPINVOKE.SequenceManager_SeqConfiguration_clk_pol_get(swigCPtr);
        return ret;
      } 
    }

    public Polarity trig_pol {
      set {
        iMSNETlibPINVOKE.SequenceManager_SeqConfiguration_trig_pol_set(swigCPtr, (int)value);
      } 
      get {
        Polarity ret = (Polarity)iMSNETlibPINVOKE.SequenceManager_SeqConfiguration_trig_pol_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// The parameterless form leaves every field at its native default. The other two constructors
    /// set the point clock, and optionally the trigger, at construction time.
    /// </summary>
    public SeqConfiguration() : this(iMSNETlibPINVOKE.new_SequenceManager_SeqConfiguration__SWIG_0(), true) {
    }

    public SeqConfiguration(PointClock c) : this(iMSNETlibPINVOKE.new_SequenceManager_SeqConfiguration__SWIG_1((int)c), true) {
    }

    public SeqConfiguration(PointClock c, ImageTrigger t) : this(iMSNETlibPINVOKE.new_SequenceManager_SeqConfiguration__SWIG_2((int)c, (int)t), true) {
    }

  }

}

}
