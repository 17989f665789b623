namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Log info entry that exposes the logged antenna.
/// </summary>
public class ILogAntennaProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Upcast pointer for ILogInfoProxy, and the typed pointer kept here.
  /// </summary>
  internal ILogAntennaProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILogAntennaProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogAntennaProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogAntennaProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILogAntennaProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The IAntennaProxy is built non-owning, and a zero native pointer yields null.
  /// </summary>
  public virtual IAntennaProxy getAntenna() {
    IntPtr cPtr = NativeGnss.CSharp_ILogAntennaProxy_getAntenna(swigCPtr);
    IAntennaProxy ret = (cPtr == IntPtr.Zero) ? null : new IAntennaProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
