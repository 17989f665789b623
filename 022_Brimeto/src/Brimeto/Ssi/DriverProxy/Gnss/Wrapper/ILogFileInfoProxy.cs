/*
 * Wraps a native log file info object and exposes the receiver file info it holds. The native
 * object is deleted once, under a lock and only when this wrapper owns it, and the base info proxy
 * is disposed afterwards.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class ILogFileInfoProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  internal ILogFileInfoProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILogFileInfoProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef ToFileInfoHandleRef(ILogFileInfoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogFileInfoProxy() { 
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILogFileInfoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is ILogFileInfoProxy) {
      ILogFileInfoProxy other = (ILogFileInfoProxy)obj;
      equal = (this.swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual ReceiverFileInfoProxy getReceiverFileInfo() {
    // The returned proxy is created with ownership set to true, so disposing or finalizing it
    // deletes that native result on its own, separately from this wrapper.
    ReceiverFileInfoProxy ret = new ReceiverFileInfoProxy(NativeGnss.CSharp_ILogFileInfoProxy_getReceiverFileInfo(swigCPtr), true);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
