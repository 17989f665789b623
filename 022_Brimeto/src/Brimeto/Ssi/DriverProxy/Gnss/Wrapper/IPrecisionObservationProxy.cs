/*
 * Wraps a native precision observation, a subtype of the GNSS observation wrapper, exposing
 * vertical and horizontal precision values. It follows the same pattern as the other observation
 * wrappers: the base gets an upcast pointer, getters rethrow pending native errors, and Dispose
 * deletes the owned object before calling base.Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/**
 * The estimated horizontal and vertical precision.
 */
public class IPrecisionObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while this class keeps the derived one for its getters.
  /// </summary>
  internal IPrecisionObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_IPrecisionObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IPrecisionObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPrecisionObservationProxy() {
    Dispose();
  }

  /// <summary>
  /// The inherited ownership flag is cleared before base.Dispose, so deletion goes through this
  /// derived type.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IPrecisionObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is IPrecisionObservationProxy) {
      equal = (((IPrecisionObservationProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    } else if (obj == null) {
      equal = false;
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getVerticalPrecision() {
    // A pending native error takes precedence over the returned value.
    double ret = NativeGnss.CSharp_IPrecisionObservationProxy_getVerticalPrecision(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getHorizontalPrecision() {
    double ret = NativeGnss.CSharp_IPrecisionObservationProxy_getHorizontalPrecision(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
