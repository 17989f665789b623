namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Wrapper for the GLONASS tracking switch. The derived pointer is kept here and the upcast pointer
/// in the base.
/// </summary>
public class ISatelliteMaskParameterTrackGLONASSProxy : ISatelliteMaskParameterProxy {
  private HandleRef swigCPtr;

  internal ISatelliteMaskParameterTrackGLONASSProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ISatelliteMaskParameterTrackGLONASSProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISatelliteMaskParameterTrackGLONASSProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteMaskParameterTrackGLONASSProxy() {
    Dispose();
  }

  /// <summary>
  /// Deleting here and clearing the flag first stops base.Dispose from freeing the object again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ISatelliteMaskParameterTrackGLONASSProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual bool getTrackGLONASS() {
    bool ret = NativeGnss.CSharp_ISatelliteMaskParameterTrackGLONASSProxy_getTrackGLONASS(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// A pending native exception is thrown after the call.
  /// </summary>
  public virtual void setTrackGLONASS(bool track) {
    NativeGnss.CSharp_ISatelliteMaskParameterTrackGLONASSProxy_setTrackGLONASS(swigCPtr, track);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
