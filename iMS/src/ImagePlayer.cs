/*
 * Wraps a native image player and its play configuration behind handles to native objects, and
 * passes constructors, properties and commands on to iMSNETlibPINVOKE calls. A player is built
 * from a system plus either an image or an image table entry, optionally with a PlayConfiguration
 * and a clock setting. The native constructor's result is wrapped with ownership, and any
 * exception the native side left pending is then rethrown. Play, Stop and GetProgress pass enum
 * values as ints and return the native bool. Each wrapper frees its native object on Dispose or
 * finalization only while it owns it, then zeroes its handle so later calls do nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

public class ImagePlayer : IDisposable {
  /// <summary>
  /// Handle passed to every native call; HandleRef keeps this wrapper reachable while such a call
  /// runs. It is reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; cleared before the delete so it can run
  /// at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it; the
  /// public constructors all pass true.
  /// </summary>
  internal ImagePlayer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle for native calls; a null wrapper maps to a zero handle instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(ImagePlayer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only when Dispose was never called, and releases the native object through the same
  /// path.
  /// </summary>
  ~ImagePlayer() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after disposing stops the finalizer from running the release path
  /// again.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops two concurrent calls from both deleting. A wrapper that does not own its
  /// pointer, such as one returned by cfg, only drops its handle. After the first call the handle
  /// is zero, so a second call skips everything.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ImagePlayer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Reads and writes the configuration held by the native player.
  /// </summary>
  public ImagePlayer.PlayConfiguration cfg {
    set {
      // A null value is sent as a zero handle.
      iMSNETlibPINVOKE.ImagePlayer_cfg_set(swigCPtr, ImagePlayer.PlayConfiguration.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImagePlayer_cfg_get(swigCPtr);
      // The wrapper is made without ownership, so disposing it never deletes the native
      // configuration; a zero pointer gives null.
      ImagePlayer.PlayConfiguration ret = (cPtr == IntPtr.Zero) ? null : new ImagePlayer.PlayConfiguration(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Native calls receive these as ints 0 to 3, so reordering members would change the values sent.
  /// </summary>
  public enum ImageTrigger {
    POST_DELAY = 0,
    EXTERNAL,
    HOST,
    CONTINUOUS
  }

  /// <summary>
  /// Sent to native code as 0 for INTERNAL and 1 for EXTERNAL.
  /// </summary>
  public enum PointClock {
    INTERNAL = 0,
    EXTERNAL
  }

  /// <summary>
  /// If native code left an exception pending, it is rethrown after the wrapper already exists;
  /// that unreachable wrapper is then released by its finalizer.
  /// </summary>
  public ImagePlayer(IMSSystem ims, iMSImage img) : this(iMSNETlibPINVOKE.new_ImagePlayer__SWIG_0(IMSSystem.getCPtr(ims), iMSImage.getCPtr(img)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the two-argument form, but also applies cfg; a null cfg goes as a zero handle.
  /// </summary>
  public ImagePlayer(IMSSystem ims, iMSImage img, ImagePlayer.PlayConfiguration cfg) : this(iMSNETlibPINVOKE.new_ImagePlayer__SWIG_1(IMSSystem.getCPtr(ims), iMSImage.getCPtr(img), ImagePlayer.PlayConfiguration.getCPtr(cfg)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Plays a single image table entry with the point clock given as a kHz value.
  /// </summary>
  public ImagePlayer(IMSSystem ims, ImageTableEntry ite, kHz InternalClock) : this(iMSNETlibPINVOKE.new_ImagePlayer__SWIG_2(IMSSystem.getCPtr(ims), ImageTableEntry.getCPtr(ite), kHz.getCPtr(InternalClock)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes ExtClockDivide as a plain int instead of a kHz value.
  /// </summary>
  public ImagePlayer(IMSSystem ims, ImageTableEntry ite, int ExtClockDivide) : this(iMSNETlibPINVOKE.new_ImagePlayer__SWIG_3(IMSSystem.getCPtr(ims), ImageTableEntry.getCPtr(ite), ExtClockDivide), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Table entry form with both a configuration and a kHz clock.
  /// </summary>
  public ImagePlayer(IMSSystem ims, ImageTableEntry ite, ImagePlayer.PlayConfiguration cfg, kHz InternalClock) : this(iMSNETlibPINVOKE.new_ImagePlayer__SWIG_4(IMSSystem.getCPtr(ims), ImageTableEntry.getCPtr(ite), ImagePlayer.PlayConfiguration.getCPtr(cfg), kHz.getCPtr(InternalClock)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Table entry form with both a configuration and ExtClockDivide.
  /// </summary>
  public ImagePlayer(IMSSystem ims, ImageTableEntry ite, ImagePlayer.PlayConfiguration cfg, int ExtClockDivide) : this(iMSNETlibPINVOKE.new_ImagePlayer__SWIG_5(IMSSystem.getCPtr(ims), ImageTableEntry.getCPtr(ite), ImagePlayer.PlayConfiguration.getCPtr(cfg), ExtClockDivide), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The trigger is cast to its int value for the native call.
  /// </summary>
  public bool Play(ImagePlayer.ImageTrigger start_trig) {
    bool ret = iMSNETlibPINVOKE.ImagePlayer_Play__SWIG_0(swigCPtr, (int)start_trig);
    return ret;
  }

  /// <summary>
  /// Calls the native overload that takes no trigger argument.
  /// </summary>
  public bool Play() {
    bool ret = iMSNETlibPINVOKE.ImagePlayer_Play__SWIG_1(swigCPtr);
    return ret;
  }

  public bool GetProgress() {
    bool ret = iMSNETlibPINVOKE.ImagePlayer_GetProgress(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sent as 0 for GRACEFULLY and 1 for IMMEDIATELY.
  /// </summary>
  public enum StopStyle {
    GRACEFULLY = 0,
    IMMEDIATELY 
  }

  public bool Stop(ImagePlayer.StopStyle stop) {
    bool ret = iMSNETlibPINVOKE.ImagePlayer_Stop__SWIG_0(swigCPtr, (int)stop);
    return ret;
  }

  public bool Stop() {
    bool ret = iMSNETlibPINVOKE.ImagePlayer_Stop__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Converts the TimeSpan to fractional seconds, for example 1.5 ms becomes 0.0015, before
  /// wrapping it in a UnitFloatDuration; pending native exceptions are then rethrown.
  /// </summary>
  public void SetPostDelay(TimeSpan dly) {
    UnitFloatDuration tmp_dly = new UnitFloatDuration(dly.TotalSeconds);
    iMSNETlibPINVOKE.ImagePlayer_SetPostDelay(swigCPtr, UnitFloatDuration.getCPtr(tmp_dly));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Registers handler for the given message code; a null handler is sent as a zero handle.
  /// </summary>
  public void ImagePlayerEventSubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.ImagePlayer_ImagePlayerEventSubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }

  /// <summary>
  /// Removes a registration made with the same message code and handler.
  /// </summary>
  public void ImagePlayerEventUnsubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.ImagePlayer_ImagePlayerEventUnsubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }

  /// <summary>
  /// Native play configuration, with the same ownership and once-only disposal rules as
  /// ImagePlayer.
  /// </summary>
  public class PlayConfiguration : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal PlayConfiguration(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(ImagePlayer.PlayConfiguration obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~PlayConfiguration() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same locked, once-only release as the outer class.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            iMSNETlibPINVOKE.delete_ImagePlayer_PlayConfiguration(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The int read back is cast to PointClock without a range check, so an unknown value still
    /// yields an enum value.
    /// </summary>
    public ImagePlayer.PointClock int_ext {
      set {
        iMSNETlibPINVOKE.ImagePlayer_PlayConfiguration_int_ext_set(swigCPtr, (int)value);
      } 
      get {
        ImagePlayer.PointClock ret = (ImagePlayer.PointClock)iMSNETlibPINVOKE.ImagePlayer_PlayConfiguration_int_ext_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Values pass as ints both ways, with the same unchecked cast when read.
    /// </summary>
    public ImagePlayer.ImageTrigger trig {
      set {
        iMSNETlibPINVOKE.ImagePlayer_PlayConfiguration_trig_set(swigCPtr, (int)value);
      } 
      get {
        ImagePlayer.ImageTrigger ret = (ImagePlayer.ImageTrigger)iMSNETlibPINVOKE.ImagePlayer_PlayConfiguration_trig_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// ImageRepeats crosses the native boundary as its int value.
    /// </summary>
    public ImageRepeats rpts {
      set {
        iMSNETlibPINVOKE.ImagePlayer_PlayConfiguration_rpts_set(swigCPtr, (int)value);
      } 
      get {
        ImageRepeats ret = (ImageRepeats)iMSNETlibPINVOKE.ImagePlayer_PlayConfiguration_rpts_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Passed to and from native code unchanged.
    /// </summary>
    public int n_rpts {
      set {
        iMSNETlibPINVOKE.ImagePlayer_PlayConfiguration_n_rpts_set(swigCPtr, value);
      } 
      get {
        int ret = iMSNETlibPINVOKE.ImagePlayer_PlayConfiguration_n_rpts_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Polarity is sent and read back as an int.
    /// </summary>
    public Polarity clk_pol {
      set {
        iMSNETlibPINVOKE.ImagePlayer_PlayConfiguration_clk_pol_set(swigCPtr, (int)value);
      } 
      get {
        Polarity ret = (Polarity)iMSNETlibPINVOKE.ImagePlayer_PlayConfiguration_clk_pol_get(swigCPtr);
        return ret;
      } 
    }

    public Polarity trig_pol {
      set {
        iMSNETlibPINVOKE.ImagePlayer_PlayConfiguration_trig_pol_set(swigCPtr, (int)value);
      } 
      get {
        Polarity ret = (Polarity)iMSNETlibPINVOKE.ImagePlayer_PlayConfiguration_trig_pol_get(swigCPtr);
        return ret;
      } 
    }

    public TimeSpan del {
      set {
        // Milliseconds times 10 gives units of 100 µs. Convert.ToUInt16 rounds to the nearest
        // integer and throws OverflowException outside 0 to 65535, so the range is 0 to 6553.5 ms;
        // for example 2.5 ms gives 25.
        PostDelay tmp_dly = new PostDelay(System.Convert.ToUInt16(value.TotalMilliseconds * 10));
        iMSNETlibPINVOKE.ImagePlayer_PlayConfiguration_del_set(swigCPtr, PostDelay.getCPtr(tmp_dly));
      } 
      get {
        IntPtr cPtr = iMSNETlibPINVOKE.ImagePlayer_PlayConfiguration_del_get(swigCPtr);
        PostDelay ret = (cPtr == IntPtr.Zero) ? null : new PostDelay(cPtr, false);
        // Each count becomes 1000 ticks of 100 ns, which is 100 µs, so a count of 25 returns 2.5
        // ms, the same scale as the setter.
        return new TimeSpan(ret.count() * 1000);
      } 
    }

    /// <summary>
    /// These constructors without a duration do not check for a pending native exception.
    /// </summary>
    public PlayConfiguration() : this(iMSNETlibPINVOKE.new_ImagePlayer_PlayConfiguration__SWIG_0(), true) {
    }

    public PlayConfiguration(ImagePlayer.PointClock c) : this(iMSNETlibPINVOKE.new_ImagePlayer_PlayConfiguration__SWIG_1((int)c), true) {
    }

    public PlayConfiguration(ImagePlayer.PointClock c, ImagePlayer.ImageTrigger t) : this(iMSNETlibPINVOKE.new_ImagePlayer_PlayConfiguration__SWIG_2((int)c, (int)t), true) {
    }

    /// <summary>
    /// Casting TotalSeconds to int truncates to whole seconds: 2.9 s becomes 2, and anything under
    /// one second becomes 0.
    /// </summary>
    private static IntPtr SwigConstructPlayConfiguration(ImagePlayer.PointClock c, TimeSpan d) {
      UnitIntDuration tmp_d = new UnitIntDuration((int)d.TotalSeconds);
      return iMSNETlibPINVOKE.new_ImagePlayer_PlayConfiguration__SWIG_3((int)c, UnitIntDuration.getCPtr(tmp_d));
    }

    /// <summary>
    /// The static helper builds the temporary duration before this(...) runs; pending native
    /// exceptions are rethrown afterwards.
    /// </summary>
    public PlayConfiguration(ImagePlayer.PointClock c, TimeSpan d) : this(SwigConstructPlayConfiguration(c, d), true) {
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Truncates d to whole seconds in the same way, then passes the repeat mode as an int and
    /// n_rpts unchanged.
    /// </summary>
    private static IntPtr SwigConstructPlayConfiguration(ImagePlayer.PointClock c, TimeSpan d, ImageRepeats r, int n_rpts) {
      UnitIntDuration tmp_d = new UnitIntDuration((int)d.TotalSeconds);
      return iMSNETlibPINVOKE.new_ImagePlayer_PlayConfiguration__SWIG_4((int)c, UnitIntDuration.getCPtr(tmp_d), (int)r, n_rpts);
    }

    public PlayConfiguration(ImagePlayer.PointClock c, TimeSpan d, ImageRepeats r, int n_rpts) : this(SwigConstructPlayConfiguration(c, d, r, n_rpts), true) {
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    }

    public PlayConfiguration(ImageRepeats r) : this(iMSNETlibPINVOKE.new_ImagePlayer_PlayConfiguration__SWIG_5((int)r), true) {
    }

    /// <summary>
    /// Repeat mode with an explicit repeat count, both passed as ints.
    /// </summary>
    public PlayConfiguration(ImageRepeats r, int n_rpts) : this(iMSNETlibPINVOKE.new_ImagePlayer_PlayConfiguration__SWIG_6((int)r, n_rpts), true) {
    }

  }

}

}
