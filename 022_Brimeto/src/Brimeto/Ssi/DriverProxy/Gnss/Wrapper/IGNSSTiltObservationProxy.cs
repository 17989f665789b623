namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Tilt observation wrapper exposing pitch, roll and yaw as raw native doubles.
/// </summary>
public class IGNSSTiltObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base observation wrapper gets the upcast pointer, and this level keeps the tilt-typed one.
  /// </summary>
  internal IGNSSTiltObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_IGNSSTiltObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Named differently from getCPtr elsewhere but behaves the same: a null wrapper yields a zero
  /// handle.
  /// </summary>
  internal static HandleRef GetHandleRef(IGNSSTiltObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGNSSTiltObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IGNSSTiltObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Base Dispose runs after ownership was cleared here, so the native object is deleted once.
      base.Dispose();
    }
  }

  /// <summary>
  /// Values pass through unconverted, so their units are whatever the native observation uses.
  /// </summary>
  public virtual double getPitch() {
    double ret = NativeGnss.CSharp_IGNSSTiltObservationProxy_getPitch(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getRoll() {
    double ret = NativeGnss.CSharp_IGNSSTiltObservationProxy_getRoll(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getYaw() {
    double ret = NativeGnss.CSharp_IGNSSTiltObservationProxy_getYaw(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
