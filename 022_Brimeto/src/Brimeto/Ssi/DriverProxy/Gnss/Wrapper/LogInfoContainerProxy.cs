namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class LogInfoContainerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LogInfoContainerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPointer(LogInfoContainerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LogInfoContainerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_LogInfoContainer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual ILogInfoVector getLogInfoList() {
    IntPtr cPtr = NativeGnss.CSharp_LogInfoContainer_getLogInfoList(swigCPtr);
    // The list wrapper is created with ownership false, so disposing it never deletes native
    // memory. A zero pointer gives null.
    ILogInfoVector ret = (cPtr == IntPtr.Zero) ? null : new ILogInfoVector(cPtr, false);
    // A pending native exception is thrown after the wrapper is built, and that wrapper is then
    // just dropped.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
