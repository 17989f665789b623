namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// GPS time observation wrapper exposing the time and the GPS-UTC offset as native values.
/// </summary>
public class IGPSTimeObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, and this level keeps its own typed pointer.
  /// </summary>
  internal IGPSTimeObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_IGPSTimeObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IGPSTimeObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGPSTimeObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IGPSTimeObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // By now ownership is cleared, so base cleanup only zeroes its handle and does not delete
      // again.
      base.Dispose();
    }
  }

  public virtual double getGPSTime() {
    double ret = NativeGnss.CSharp_IGPSTimeObservationProxy_getGPSTime(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Returned as a plain int with no conversion, in whatever unit the native side reports.
  /// </summary>
  public virtual int getGPSUTCOffset() {
    int ret = NativeGnss.CSharp_IGPSTimeObservationProxy_getGPSUTCOffset(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
