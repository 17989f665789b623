namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// The derived wrapper keeps its own pointer, while the base holds the upcast pointer to the same
/// native object.
/// </summary>
public class IRatioAtInitializationObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  internal IRatioAtInitializationObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_IRatioAtInitializationObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IRatioAtInitializationObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRatioAtInitializationObservationProxy() {
    Dispose();
  }

  /// <summary>
  /// This deletes through the derived pointer and clears swigCMemOwn first, so base.Dispose only
  /// zeros its own handle and does not delete a second time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IRatioAtInitializationObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual double getRatio() {
    double ret = NativeGnss.CSharp_IRatioAtInitializationObservationProxy_getRatio(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
