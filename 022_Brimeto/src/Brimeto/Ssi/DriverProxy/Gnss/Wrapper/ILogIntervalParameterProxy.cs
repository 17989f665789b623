namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Settable interval parameter. The double goes to and from native code unchanged, with no range
/// check on this side.
/// </summary>
public class ILogIntervalParameterProxy : ILogParameterProxy {
  private HandleRef swigCPtr;

  internal ILogIntervalParameterProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILogIntervalParameterProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogIntervalParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogIntervalParameterProxy() {
    Dispose();
  }

  /// <summary>
  /// The derived delete runs first and clears the shared ownership flag, so base.Dispose only
  /// zeroes its own handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILogIntervalParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual double getInterval() {
    double ret = NativeGnss.CSharp_ILogIntervalParameterProxy_getInterval(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setInterval(double interval) {
    NativeGnss.CSharp_ILogIntervalParameterProxy_setInterval(swigCPtr, interval);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
