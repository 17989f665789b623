namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Log parameter carrying an antenna height configuration.
/// </summary>
public class ILogAntennaHeightParameterProxy : ILogParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base log parameter wrapper receives the upcast pointer.
  /// </summary>
  internal ILogAntennaHeightParameterProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILogAntennaHeightParameterProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogAntennaHeightParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogAntennaHeightParameterProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILogAntennaHeightParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Returns null on a zero pointer. The configuration wrapper is non-owning, so disposing it does
  /// not delete the native configuration.
  /// </summary>
  public virtual AntennaHeightConfigurationProxy getHeightConfiguration() {
    IntPtr cPtr = NativeGnss.CSharp_ILogAntennaHeightParameterProxy_getHeightConfiguration(swigCPtr);
    AntennaHeightConfigurationProxy ret = (cPtr == IntPtr.Zero) ? null : new AntennaHeightConfigurationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
