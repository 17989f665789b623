namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Ground precision observation wrapper with horizontal and vertical precision as native doubles.
/// </summary>
public class IGroundPrecisionObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Upcast pointer for the base, and the typed pointer kept here.
  /// </summary>
  internal IGroundPrecisionObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_IGroundPrecisionObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IGroundPrecisionObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGroundPrecisionObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IGroundPrecisionObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Base Dispose comes last. Ownership was already cleared at this level, so there is no
      // second delete.
      base.Dispose();
    }
  }

  /// <summary>
  /// The value is passed through unchanged, so scale and units follow the native observation.
  /// </summary>
  public virtual double getHorizontalPrecision() {
    double ret = NativeGnss.CSharp_IGroundPrecisionObservationProxy_getHorizontalPrecision(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getVerticalPrecision() {
    double ret = NativeGnss.CSharp_IGroundPrecisionObservationProxy_getVerticalPrecision(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
