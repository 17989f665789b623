namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Wraps a native log-info object that exposes an epoch count.
/// </summary>
public class ILogStaticEpochsProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  internal ILogStaticEpochsProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILogStaticEpochsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogStaticEpochsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogStaticEpochsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILogStaticEpochsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The count is unsigned, so it is never negative. A native failure surfaces as an exception
  /// rather than as the value in ret.
  /// </summary>
  public virtual uint getEpochs() {
    uint ret = NativeGnss.CSharp_ILogStaticEpochsProxy_getEpochs(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
