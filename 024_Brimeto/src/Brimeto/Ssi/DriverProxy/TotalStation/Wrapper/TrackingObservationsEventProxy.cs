/*
 * Wraps a native tracking-observations event that holds an observation container and optionally an
 * InvalidTrackingObservationsExceptionProxy. The two constructors choose between native overloads
 * depending on whether an exception is supplied. The getters wrap pointers that the native event
 * returns. The container and exception wrappers are built with false, whereas this class's own
 * constructors pass true for native objects they own. Every native call is followed by a check
 * that throws any pending exception.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using AutolockCalibration;

public class TrackingObservationsEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TrackingObservationsEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable during native calls that use the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(TrackingObservationsEventProxy obj) {
    // A null proxy becomes a zero handle, that is, a null pointer on the native side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TrackingObservationsEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing ownership first means a later Dispose, or the finalizer, cannot delete the
        // native event again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_TrackingObservationsEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(Object obj) {
    bool equal = false;
    if (obj is TrackingObservationsEventProxy)
      equal = (((TrackingObservationsEventProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }
  
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The container is passed through TSObservationContainerProxy.GetHandle rather than GetCPtr. A
  /// null exception reaches native code as a zero pointer.
  /// </summary>
  public TrackingObservationsEventProxy(TSObservationContainerProxy observationContainer, InvalidTrackingObservationsExceptionProxy exception) : this(SwigBootstrap.new_TrackingObservationsEventProxy__SWIG_0(TSObservationContainerProxy.GetHandle(observationContainer), InvalidTrackingObservationsExceptionProxy.GetCPtr(exception)), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// This overload passes only the container to the native constructor.
  /// </summary>
  public TrackingObservationsEventProxy(TSObservationContainerProxy observationContainer) : this(SwigBootstrap.new_TrackingObservationsEventProxy__SWIG_1(TSObservationContainerProxy.GetHandle(observationContainer)), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public TSObservationContainerProxy getObservationContainer() {
    // The container wrapper is built with false, unlike the true used by this class's own
    // constructors.
    TSObservationContainerProxy ret = new TSObservationContainerProxy(SwigBootstrap.TrackingObservationsEventProxy_getObservationContainer(swigCPtr), false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public TSObservationContainerProxy getObservationContainerNoThrow() {
    // This calls the native NoThrow variant, but the pending-exception check still runs
    // afterwards.
    TSObservationContainerProxy ret = new TSObservationContainerProxy(SwigBootstrap.TrackingObservationsEventProxy_getObservationContainerNoThrow(swigCPtr), false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public InvalidTrackingObservationsExceptionProxy getException() {
    IntPtr cPtr = SwigBootstrap.TrackingObservationsEventProxy_getException(swigCPtr);
    // A zero pointer from native code becomes null, so callers get null when no exception is
    // stored.
    InvalidTrackingObservationsExceptionProxy ret = (cPtr == IntPtr.Zero) ? null : new InvalidTrackingObservationsExceptionProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

}

}
