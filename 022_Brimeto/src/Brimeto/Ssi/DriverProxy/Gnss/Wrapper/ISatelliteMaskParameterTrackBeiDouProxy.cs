namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Wrapper for the BeiDou tracking switch. It keeps the derived pointer while the base holds the
/// upcast one.
/// </summary>
public class ISatelliteMaskParameterTrackBeiDouProxy : ISatelliteMaskParameterProxy {
  private HandleRef swigCPtr;

  internal ISatelliteMaskParameterTrackBeiDouProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ISatelliteMaskParameterTrackBeiDouProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISatelliteMaskParameterTrackBeiDouProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteMaskParameterTrackBeiDouProxy() {
    Dispose();
  }

  /// <summary>
  /// The derived delete runs first and clears ownership, so the base Dispose only zeros its handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ISatelliteMaskParameterTrackBeiDouProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual bool getTrackBeiDou() {
    bool ret = NativeGnss.CSharp_ISatelliteMaskParameterTrackBeiDouProxy_getTrackBeiDou(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Any native failure is rethrown after the call.
  /// </summary>
  public virtual void setTrackBeiDou(bool track) {
    NativeGnss.CSharp_ISatelliteMaskParameterTrackBeiDouProxy_setTrackBeiDou(swigCPtr, track);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
