namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class GNSSObservationContainerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal GNSSObservationContainerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GNSSObservationContainerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GNSSObservationContainerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_GNSSObservationContainer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual IGNSSObservationVector getObservations() {
    IntPtr cPtr = NativeGnss.CSharp_GNSSObservationContainer_getObservations(swigCPtr);
    // The vector wrapper is created without ownership, so disposing it leaves the native
    // observations alive. It is built before the pending-exception check, and it is null when the
    // native pointer is zero.
    IGNSSObservationVector ret = (cPtr == IntPtr.Zero) ? null : new IGNSSObservationVector(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
