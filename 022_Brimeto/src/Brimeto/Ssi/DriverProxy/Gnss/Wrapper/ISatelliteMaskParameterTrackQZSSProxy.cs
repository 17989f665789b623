namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Proxy for a native mask parameter that adds a QZSS tracking flag on top of the shared mask
/// parameter base.
/// </summary>
public class ISatelliteMaskParameterTrackQZSSProxy : ISatelliteMaskParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer upcast to its own type, while this class keeps the original
  /// pointer for its own native calls.
  /// </summary>
  internal ISatelliteMaskParameterTrackQZSSProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ISatelliteMaskParameterTrackQZSSProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISatelliteMaskParameterTrackQZSSProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteMaskParameterTrackQZSSProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // swigCMemOwn is the base's field, so clearing it here makes the base Dispose below skip
          // its delete and the object is freed once.
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ISatelliteMaskParameterTrackQZSSProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual bool getTrackQZSS() {
    bool ret = NativeGnss.CSharp_ISatelliteMaskParameterTrackQZSSProxy_getTrackQZSS(swigCPtr);
    // Native failures are stored, not thrown, so every call checks and rethrows them on return.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setTrackQZSS(bool track) {
    NativeGnss.CSharp_ISatelliteMaskParameterTrackQZSSProxy_setTrackQZSS(swigCPtr, track);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
