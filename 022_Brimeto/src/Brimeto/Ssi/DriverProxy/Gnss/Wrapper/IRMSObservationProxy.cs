namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class IRMSObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  internal IRMSObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_IRMSObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Named GetHandleRef rather than getCPtr, so callers must use this name. A null obj gives a zero
  /// handle.
  /// </summary>
  internal static HandleRef GetHandleRef(IRMSObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRMSObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IRMSObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The RMS value is read from native code. A failure throws instead of returning ret.
  /// </summary>
  public virtual double getRMS() {
    double ret = NativeGnss.CSharp_IRMSObservationProxy_getRMS(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
