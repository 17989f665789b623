namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Read-only counterpart of the start-time parameter, exposing only a getter.
/// </summary>
public class ILogStartTimeProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  internal ILogStartTimeProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILogStartTimeProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogStartTimeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogStartTimeProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILogStartTimeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The pending exception is thrown before the value is returned, so a failed read never yields
  /// ret.
  /// </summary>
  public virtual double getStartTime() {
    double ret = NativeGnss.CSharp_ILogStartTimeProxy_getStartTime(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
