namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class IRTKStatusObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  internal IRTKStatusObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_IRTKStatusObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Uses GetHandleRef, not getCPtr. A null observation yields a zero handle.
  /// </summary>
  internal static HandleRef GetHandleRef(IRTKStatusObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRTKStatusObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IRTKStatusObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native integer is cast to RTKErrorStatusProxy unchecked. A failed read throws before
  /// returning.
  /// </summary>
  public virtual RTKErrorStatusProxy getRTKErrorStatus() {
    RTKErrorStatusProxy ret = (RTKErrorStatusProxy)NativeGnss.CSharp_IRTKStatusObservationProxy_getRTKErrorStatus(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
