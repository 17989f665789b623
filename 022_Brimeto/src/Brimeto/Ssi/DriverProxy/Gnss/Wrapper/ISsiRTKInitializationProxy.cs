namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Entry point for resetting RTK initialization on a given interface.
/// </summary>
public class ISsiRTKInitializationProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiRTKInitializationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiRTKInitializationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiRTKInitializationProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A non-owning proxy skips the delete but still has its handle zeroed.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ISsiRTKInitializationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A null interface becomes a zero handle. The result is non-owning, or null when native returns
  /// nothing.
  /// </summary>
  public static ISsiRTKInitializationProxy getSsiRTKInitialization(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = NativeGnss.CSharp_ISsiRTKInitializationProxy_getSsiRTKInitialization(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(ssiInterface));
    ISsiRTKInitializationProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiRTKInitializationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void reset() {
    // The reset is delegated entirely to native code, and any failure is raised by the check
    // below.
    NativeGnss.CSharp_ISsiRTKInitializationProxy_reset(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
