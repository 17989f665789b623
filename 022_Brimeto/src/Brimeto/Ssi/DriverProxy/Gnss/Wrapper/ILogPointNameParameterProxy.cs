namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Settable point name parameter. getName marshals a new managed string on each call, so an earlier
/// result does not follow later setName calls.
/// </summary>
public class ILogPointNameParameterProxy : ILogParameterProxy {
  private HandleRef swigCPtr;

  internal ILogPointNameParameterProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILogPointNameParameterProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogPointNameParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogPointNameParameterProxy() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is shared with ILogParameterProxy and is cleared here before base.Dispose
  /// runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILogPointNameParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual string getName() {
    string ret = NativeGnss.CSharp_ILogPointNameParameterProxy_getName(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setName(string name) {
    NativeGnss.CSharp_ILogPointNameParameterProxy_setName(swigCPtr, name);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
