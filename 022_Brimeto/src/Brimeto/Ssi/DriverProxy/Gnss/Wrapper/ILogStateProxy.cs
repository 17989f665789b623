namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class ILogStateProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  internal ILogStateProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILogStateProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogStateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogStateProxy() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before deletion. The handle is zeroed even when not owned, so later calls
  /// see a zero pointer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILogStateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual LogActivityStateProxy getLogActivityState() {
    // The native integer is cast to the enum without checking.
    LogActivityStateProxy ret = (LogActivityStateProxy)NativeGnss.CSharp_ILogStateProxy_getLogActivityState(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
