namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Wrapper for the L5 tracking switch. The derived pointer is here and the upcast pointer in the
/// base.
/// </summary>
public class ISatelliteMaskParameterTrackL5Proxy : ISatelliteMaskParameterProxy {
  private HandleRef swigCPtr;

  internal ISatelliteMaskParameterTrackL5Proxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ISatelliteMaskParameterTrackL5Proxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISatelliteMaskParameterTrackL5Proxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteMaskParameterTrackL5Proxy() {
    Dispose();
  }

  /// <summary>
  /// The derived delete clears ownership first, so base.Dispose does not delete again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ISatelliteMaskParameterTrackL5Proxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual bool getTrackL5() {
    bool ret = NativeGnss.CSharp_ISatelliteMaskParameterTrackL5Proxy_getTrackL5(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Native failures are rethrown after the call.
  /// </summary>
  public virtual void setTrackL5(bool track) {
    NativeGnss.CSharp_ISatelliteMaskParameterTrackL5Proxy_setTrackL5(swigCPtr, track);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
