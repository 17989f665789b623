/*
 * Wraps a native total-station observation held by pointer and exposes its type, a copy and typed
 * views of it. Each call passes the stored handle to a SwigBootstrap entry point and then checks
 * SwigBootstrap.PendingException, throwing the pending exception when IsSafe is true, so native
 * errors surface after the call returns. Whether Dispose deletes the native object depends on the
 * ownership flag given at construction: clone returns an owning proxy, while the static getters
 * return non-owning views or null.
 */
using System;
using System.Runtime.InteropServices;
using AutolockCalibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ITSObservationProxy : IDisposable {
  /// <summary>
  /// Holds the native pointer with this proxy as the HandleRef wrapper, which keeps the proxy
  /// reachable while the handle is in a native call; Dispose resets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposal must delete the native object; it is cleared before deletion, and with the
  /// handle zeroed afterwards any later Dispose call does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  
  internal ITSObservationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// A null proxy maps to a zero handle so the static getters can pass it straight to native code.
  /// </summary>
  internal static HandleRef GetHandleRef(ITSObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~ITSObservationProxy() {
    Dispose();
  }
  
  public virtual void Dispose() {
    lock(this)
    {
      if(swigCPtr.Handle != IntPtr.Zero)
      {
        if (swigCMemOwn)
        {
          swigCMemOwn = false;
          SwigBootstrap.delete_ITSObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization after an explicit Dispose stops the finalizer from calling
      // Dispose again.
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
      bool equal = false;
      // Equality is identity of the native pointer, not of the C# wrapper: two proxies over the
      // same pointer are equal, and after Dispose both hold IntPtr.Zero and compare equal.
      if (obj is ITSObservationProxy) 
          equal = (((ITSObservationProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
      return equal;
  }

  public override int GetHashCode() {
      // In the default unchecked context the cast keeps the low 32 bits of the pointer, so equal
      // pointers always share a hash code.
      return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual TSObservationTypeProxy getObservationType() {
    int ret = SwigBootstrap.ITSObservationProxy_getObservationType(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    // The native int is cast to the enum without checking that it names a member.
    return (TSObservationTypeProxy)ret;
  }

  public virtual ITSObservationProxy clone() {
    // The returned proxy is created with ownership true, so disposing it deletes the native copy.
    ITSObservationProxy ret = new ITSObservationProxy(SwigBootstrap.ITSObservationProxy_clone(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public static IAngleAccuracyObservationProxy getAngleAccuracyObservation(ITSObservationProxy iObj) {
    IntPtr cPtr = SwigBootstrap.ITSObservationProxy_getAngleAccuracyObservation(ITSObservationProxy.GetHandleRef(iObj));
    // A zero pointer from native code gives null instead of a proxy; a found view is wrapped
    // without ownership, unlike the result of clone.
    IAngleAccuracyObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IAngleAccuracyObservationProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public static IAngleObservationProxy getAngleObservation(ITSObservationProxy iObj) {
    IntPtr cPtr = SwigBootstrap.ITSObservationProxy_getAngleObservation(ITSObservationProxy.GetHandleRef(iObj));
    IAngleObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IAngleObservationProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public static IAnglePrecisionObservationProxy getAnglePrecisionObservation(ITSObservationProxy iObj) {
    IntPtr cPtr = SwigBootstrap.ITSObservationProxy_getAnglePrecisionObservation(ITSObservationProxy.GetHandleRef(iObj));
    IAnglePrecisionObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IAnglePrecisionObservationProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public static IDistanceAccuracyObservationProxy getDistanceAccuracyObservation(ITSObservationProxy iObj) {
    IntPtr cPtr = SwigBootstrap.ITSObservationProxy_getDistanceAccuracyObservation(ITSObservationProxy.GetHandleRef(iObj));
    IDistanceAccuracyObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IDistanceAccuracyObservationProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public static IDistanceObservationProxy getDistanceObservation(ITSObservationProxy iObj) {
    IntPtr cPtr = SwigBootstrap.ITSObservationProxy_getDistanceObservation(ITSObservationProxy.GetHandleRef(iObj));
    IDistanceObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IDistanceObservationProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public static IDistancePrecisionObservationProxy getDistancePrecisionObservation(ITSObservationProxy iObj) {
    IntPtr cPtr = SwigBootstrap.ITSObservationProxy_getDistancePrecisionObservation(ITSObservationProxy.GetHandleRef(iObj));
    IDistancePrecisionObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IDistancePrecisionObservationProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public static ITiltObservationProxy getTiltObservation(ITSObservationProxy iObj) {
    IntPtr cPtr = SwigBootstrap.ITSObservationProxy_getTiltObservation(ITSObservationProxy.GetHandleRef(iObj));
    ITiltObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new ITiltObservationProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public static ITimeObservationProxy getTimeObservation(ITSObservationProxy iObj) {
    IntPtr cPtr = SwigBootstrap.ITSObservationProxy_getTimeObservation(ITSObservationProxy.GetHandleRef(iObj));
    ITimeObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new ITimeObservationProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

}

}
