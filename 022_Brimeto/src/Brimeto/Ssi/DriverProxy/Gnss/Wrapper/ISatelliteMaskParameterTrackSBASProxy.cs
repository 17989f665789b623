namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Proxy for a native mask parameter that adds an SBAS tracking flag to the shared mask parameter
/// base.
/// </summary>
public class ISatelliteMaskParameterTrackSBASProxy : ISatelliteMaskParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Two pointers to one native object: the upcast one goes to the base, the original stays here.
  /// </summary>
  internal ISatelliteMaskParameterTrackSBASProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ISatelliteMaskParameterTrackSBASProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISatelliteMaskParameterTrackSBASProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteMaskParameterTrackSBASProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the shared ownership flag first keeps base.Dispose from deleting the same
          // object a second time.
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ISatelliteMaskParameterTrackSBASProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual bool getTrackSBAS() {
    bool ret = NativeGnss.CSharp_ISatelliteMaskParameterTrackSBASProxy_getTrackSBAS(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setTrackSBAS(bool track) {
    NativeGnss.CSharp_ISatelliteMaskParameterTrackSBASProxy_setTrackSBAS(swigCPtr, track);
    // A failure inside the native setter is raised here, after the call has returned.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
