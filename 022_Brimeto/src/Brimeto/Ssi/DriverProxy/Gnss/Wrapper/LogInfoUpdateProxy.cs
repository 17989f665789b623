namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class LogInfoUpdateProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LogInfoUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPointer(LogInfoUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LogInfoUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The flag is cleared before the delete, so the finalizer after an explicit Dispose
          // skips it.
          NativeGnss.CSharp_delete_LogInfoUpdateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual LogInfoContainerProxy getLogInfoContainer() {
    IntPtr cPtr = NativeGnss.CSharp_LogInfoUpdateProxy_getLogInfoContainer(swigCPtr);
    // The container wrapper is non-owning, so disposing it leaves the native container alone. A
    // zero pointer gives null.
    LogInfoContainerProxy ret = (cPtr == IntPtr.Zero) ? null : new LogInfoContainerProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
