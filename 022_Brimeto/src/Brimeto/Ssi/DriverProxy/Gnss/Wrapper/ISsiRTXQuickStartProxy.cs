namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Wraps the native RTX quick-start interface. Each call rethrows any error that the native side
/// left pending.
/// </summary>
public class ISsiRTXQuickStartProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiRTXQuickStartProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiRTXQuickStartProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiRTXQuickStartProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock, together with clearing the ownership flag before the delete, keeps the native
    // delete to at most one call across the finalizer and explicit disposal.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ISsiRTXQuickStartProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ISsiRTXQuickStartProxy getSsiRTXQuickStart(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = NativeGnss.CSharp_ISsiRTXQuickStartProxy_getSsiRTXQuickStart(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(ssiInterface));
    // This is null when the interface yields no quick-start object. The wrapper never owns that
    // object, so Dispose leaves it in place.
    ISsiRTXQuickStartProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiRTXQuickStartProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void initRTXReferencePosition(CoordinatesProxy coordinates) {
    NativeGnss.CSharp_ISsiRTXQuickStartProxy_initRTXReferencePosition(swigCPtr, CoordinatesProxy.GetCPtr(coordinates));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void completeInitialization() {
    NativeGnss.CSharp_ISsiRTXQuickStartProxy_completeInitialization(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void cancelInitRTXReferencePosition() {
    NativeGnss.CSharp_ISsiRTXQuickStartProxy_cancelInitRTXReferencePosition(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
