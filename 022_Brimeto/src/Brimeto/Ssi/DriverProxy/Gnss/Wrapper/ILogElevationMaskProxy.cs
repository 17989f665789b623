namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Read-only elevation mask entry. Views returned by ILogInfoProxy.getLogElevationMask never own
/// the native object.
/// </summary>
public class ILogElevationMaskProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  internal ILogElevationMaskProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILogElevationMaskProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogElevationMaskProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogElevationMaskProxy() {
    Dispose();
  }

  /// <summary>
  /// Ownership is dropped before the native delete, so a later finalizer call or base.Dispose does
  /// not delete again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILogElevationMaskProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual double getElevationMask() {
    double ret = NativeGnss.CSharp_ILogElevationMaskProxy_getElevationMask(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
