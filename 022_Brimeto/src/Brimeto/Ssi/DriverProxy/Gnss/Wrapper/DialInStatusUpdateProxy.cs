namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class DialInStatusUpdateProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DialInStatusUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(DialInStatusUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DialInStatusUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_DialInStatusUpdateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual GSMModemDialStatusProxy getStatus() {
    // The native int is cast to the status enum without validation, so an undefined value reaches
    // callers as-is. The pending-exception check follows, so a native failure throws instead of
    // returning that value.
    GSMModemDialStatusProxy ret = (GSMModemDialStatusProxy)NativeGnss.CSharp_DialInStatusUpdateProxy_getStatus(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
