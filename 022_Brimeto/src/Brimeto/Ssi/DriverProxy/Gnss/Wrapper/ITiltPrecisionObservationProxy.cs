/*
 * Wraps a native observation that reports pitch, roll and yaw precision, layered on
 * IGNSSObservationProxy. The constructor gives the base an upcast pointer, while this class keeps
 * the derived pointer for its own native calls. Dispose frees the object through the derived
 * pointer before the base clears its state.
 */
using System;
using System.Runtime.InteropServices;
using AntennaBridge;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class ITiltPrecisionObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its own type; swigCPtr here keeps the unconverted
  /// pointer that the getters use.
  /// </summary>
  internal ITiltPrecisionObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ITiltPrecisionObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(ITiltPrecisionObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITiltPrecisionObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The inherited flag is cleared before base.Dispose runs, so ownership is used up once,
          // by the derived delete.
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ITiltPrecisionObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    return obj is ITiltPrecisionObservationProxy && ((ITiltPrecisionObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getPitchPrecision() {
    // Each getter returns the native double unchanged, after throwing any pending native error.
    double ret = NativeGnss.CSharp_ITiltPrecisionObservationProxy_getPitchPrecision(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getRollPrecision() {
    double ret = NativeGnss.CSharp_ITiltPrecisionObservationProxy_getRollPrecision(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getYawPrecision() {
    double ret = NativeGnss.CSharp_ITiltPrecisionObservationProxy_getYawPrecision(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
