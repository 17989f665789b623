/*
 * Wraps a native log-time object whose getTime returns an unsigned value. Native memory is
 * released through the same Dispose sequence as the other log-info proxies, and only when this
 * instance owns it.
 */
using System;
using System.Runtime.InteropServices;
using AntennaBridge;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
public class ILogTimeProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  internal ILogTimeProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILogTimeProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILogTimeProxy obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogTimeProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILogTimeProxy(swigCPtr);
        }
        // Zeroing the handle makes repeated Dispose calls skip the native delete.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool isEqual = false;
    if (obj is ILogTimeProxy) {
      isEqual = (((ILogTimeProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return isEqual;
  }

  public override int GetHashCode() {
    return (int)(swigCPtr.Handle).ToInt64();
  }

  public virtual uint getTime() {
    uint ret = NativeGnss.CSharp_ILogTimeProxy_getTime(swigCPtr);
    // Errors raised natively surface here as managed exceptions after the call returns.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
