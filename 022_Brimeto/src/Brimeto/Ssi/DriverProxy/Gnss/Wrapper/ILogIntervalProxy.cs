namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Read-only interval entry with no setter, unlike ILogIntervalParameterProxy. Views from
/// ILogInfoProxy.getLogInterval do not own the native object.
/// </summary>
public class ILogIntervalProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  internal ILogIntervalProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILogIntervalProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogIntervalProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogIntervalProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILogIntervalProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual double getInterval() {
    double ret = NativeGnss.CSharp_ILogIntervalProxy_getInterval(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
