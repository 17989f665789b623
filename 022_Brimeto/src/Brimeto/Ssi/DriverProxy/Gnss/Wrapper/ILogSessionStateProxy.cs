namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class ILogSessionStateProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer, while this wrapper keeps the derived pointer for its own
  /// native calls.
  /// </summary>
  internal ILogSessionStateProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILogSessionStateProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogSessionStateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogSessionStateProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILogSessionStateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual SessionStateProxy getSessionState() {
    // The native call returns an integer that is cast straight to the enum. A value outside its
    // members is not rejected.
    SessionStateProxy ret = (SessionStateProxy)NativeGnss.CSharp_ILogSessionStateProxy_getSessionState(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
