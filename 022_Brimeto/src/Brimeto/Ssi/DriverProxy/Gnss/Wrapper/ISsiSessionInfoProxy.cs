namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Wraps the native session info interface, and native errors are rethrown after each call.
/// </summary>
public class ISsiSessionInfoProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiSessionInfoProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiSessionInfoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiSessionInfoProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ISsiSessionInfoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ISsiSessionInfoProxy getSsiSessionInfo(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = NativeGnss.CSharp_ISsiSessionInfoProxy_getSsiSessionInfo(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(ssiInterface));
    // This is null when the interface exposes no session info. Disposing the non-owning wrapper
    // only clears its handle.
    ISsiSessionInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiSessionInfoProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void deleteSession(ILogSessionNameProxy sessionName) {
    // A null session name reaches native code as a zero pointer.
    NativeGnss.CSharp_ISsiSessionInfoProxy_deleteSession(swigCPtr, ILogSessionNameProxy.getCPtr(sessionName));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual SessionListContainerProxy readSessionList() {
    IntPtr cPtr = NativeGnss.CSharp_ISsiSessionInfoProxy_readSessionList(swigCPtr);
    // Each call returns a new non-owning wrapper, or null for a zero pointer.
    SessionListContainerProxy ret = (cPtr == IntPtr.Zero) ? null : new SessionListContainerProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
