namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Managed view of a native log-session name object. The base class holds the upcast pointer and
/// this class keeps the derived one.
/// </summary>
public class ILogSessionNameProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  internal ILogSessionNameProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILogSessionNameProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogSessionNameProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogSessionNameProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a second Dispose or the finalizer
          // never frees twice.
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILogSessionNameProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual string getName() {
    string ret = NativeGnss.CSharp_ILogSessionNameProxy_getName(swigCPtr);
    // A native error is stored as pending state rather than thrown across the boundary, and it is
    // raised here before ret is returned.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
