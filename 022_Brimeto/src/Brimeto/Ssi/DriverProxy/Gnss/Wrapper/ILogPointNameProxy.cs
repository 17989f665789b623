namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Read-only point name entry with no setter, unlike ILogPointNameParameterProxy. Views from
/// ILogInfoProxy.getLogPointName never own the native object.
/// </summary>
public class ILogPointNameProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  internal ILogPointNameProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILogPointNameProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogPointNameProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogPointNameProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILogPointNameProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual string getName() {
    string ret = NativeGnss.CSharp_ILogPointNameProxy_getName(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
