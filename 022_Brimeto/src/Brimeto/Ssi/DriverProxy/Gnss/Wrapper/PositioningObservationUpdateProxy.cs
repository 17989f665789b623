namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class PositioningObservationUpdateProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PositioningObservationUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(PositioningObservationUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PositioningObservationUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The flag is cleared before the delete, so the finalizer after an explicit Dispose
          // skips it.
          NativeGnss.CSharp_delete_PositioningObservationUpdateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual GNSSObservationContainerProxy getObservations() {
    IntPtr cPtr = NativeGnss.CSharp_PositioningObservationUpdateProxy_getObservations(swigCPtr);
    // The observation container wrapper is non-owning, so disposing it frees nothing. A zero
    // pointer yields null, and each call builds a new wrapper.
    GNSSObservationContainerProxy ret = (cPtr == IntPtr.Zero) ? null : new GNSSObservationContainerProxy(cPtr, false);
    // If a native error is pending, it is thrown after the wrapper is built, and the wrapper is
    // dropped.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
