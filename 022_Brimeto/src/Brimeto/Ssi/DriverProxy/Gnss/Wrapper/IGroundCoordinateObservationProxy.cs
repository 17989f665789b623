namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Ground coordinate observation wrapper. It hands out the native coordinates object.
/// </summary>
public class IGroundCoordinateObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base wrapper gets the upcast pointer, and this level keeps its own pointer.
  /// </summary>
  internal IGroundCoordinateObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_IGroundCoordinateObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IGroundCoordinateObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGroundCoordinateObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IGroundCoordinateObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Returns null on a zero pointer. The CoordinatesProxy is non-owning, so disposing it leaves the
  /// native coordinates in place.
  /// </summary>
  public virtual CoordinatesProxy getCoordinates() {
    IntPtr cPtr = NativeGnss.CSharp_IGroundCoordinateObservationProxy_getCoordinates(swigCPtr);
    CoordinatesProxy ret = (cPtr == IntPtr.Zero) ? null : new CoordinatesProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
