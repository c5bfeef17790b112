/*
 * Wraps a native Auxiliary object and frees it on Dispose or finalization when it owns it;
 * LED_SOURCE lists the states an indicator LED can show.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The auxiliary outputs of a system: its indicator LEDs.
/// </summary>
public class Auxiliary : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Auxiliary(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Auxiliary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Auxiliary() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs at most once per handle: ownership is dropped before the native delete, and the handle is
  /// zeroed under the lock.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_Auxiliary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The state that an indicator LED shows.
  /// </summary>
  public enum LED_SOURCE {
    /// <summary>
    /// Values follow declaration order, from 0 for OFF to 6 for IMAGE_PLAYING.
    /// </summary>
    OFF,
    ON,
    COMMS_HEALTHY,
    COMMS_UNHEALTHY,
    RF_GATE,
    PLL_LOCK,
    IMAGE_PLAYING
  }
}

}
