/*
 * Wraps a native event that carries one TrackingStateProxy value. The value is sent to native code
 * as an int and read back as an int cast to the enum. After each native call, a pending exception
 * is thrown when PendingException.IsSafe reports true. Dispose deletes the native event only if
 * this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using AutolockCalibration;

public class TrackingStateChangedEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TrackingStateChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the pointer to this wrapper so that it stays alive across native calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(TrackingStateChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TrackingStateChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock on this instance keeps a Dispose call and the finalizer from both passing the
    // zero-handle check.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete, so the delete happens at most once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_TrackingStateChangedEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(Object obj) {
    bool equal = false;
    if (obj is TrackingStateChangedEventProxy)
      equal = (((TrackingStateChangedEventProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }
  
  public override int GetHashCode() {
    // The cast keeps only the low 32 bits of the handle, so two different handles can share a hash
    // code while Equals still tells them apart.
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The enum is sent as its int value. Values that are not named members pass through unchanged.
  /// </summary>
  public TrackingStateChangedEventProxy(TrackingStateProxy trackingState) : this(SwigBootstrap.new_TrackingStateChangedEventProxy((int)trackingState), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public TrackingStateProxy getTrackingState() {
    // The native int is cast to the enum without checking that it names a member.
    TrackingStateProxy ret = (TrackingStateProxy)SwigBootstrap.TrackingStateChangedEventProxy_getTrackingState(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

}

}
