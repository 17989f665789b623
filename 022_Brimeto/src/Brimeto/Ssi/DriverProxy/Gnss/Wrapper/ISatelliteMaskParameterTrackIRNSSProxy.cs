namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Wrapper for the IRNSS tracking switch. The derived pointer is kept here and the upcast one in
/// the base.
/// </summary>
public class ISatelliteMaskParameterTrackIRNSSProxy : ISatelliteMaskParameterProxy {
  private HandleRef swigCPtr;

  internal ISatelliteMaskParameterTrackIRNSSProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ISatelliteMaskParameterTrackIRNSSProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISatelliteMaskParameterTrackIRNSSProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteMaskParameterTrackIRNSSProxy() {
    Dispose();
  }

  /// <summary>
  /// Deleting through the derived pointer with ownership cleared first prevents a second delete in
  /// the base.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ISatelliteMaskParameterTrackIRNSSProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual bool getTrackIRNSS() {
    bool ret = NativeGnss.CSharp_ISatelliteMaskParameterTrackIRNSSProxy_getTrackIRNSS(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Native failures are rethrown once the call returns.
  /// </summary>
  public virtual void setTrackIRNSS(bool track) {
    NativeGnss.CSharp_ISatelliteMaskParameterTrackIRNSSProxy_setTrackIRNSS(swigCPtr, track);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
