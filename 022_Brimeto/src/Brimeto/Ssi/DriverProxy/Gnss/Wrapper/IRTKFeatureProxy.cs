namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Base of the RTK feature wrappers. Its static getters downcast to a specific feature kind.
/// </summary>
public class IRTKFeatureProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IRTKFeatureProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRTKFeatureProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRTKFeatureProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IRTKFeatureProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Null when the native side returns a zero pointer. Otherwise the wrapper does not own the
  /// feature, so Dispose on it leaves the native feature alive.
  /// </summary>
  public static IRTKFeaturePPPProxy getRTKFeaturePPP(IRTKFeatureProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_IRTKFeatureProxy_getRTKFeaturePPP(IRTKFeatureProxy.getCPtr(iObj));
    IRTKFeaturePPPProxy ret = (cPtr == IntPtr.Zero) ? null : new IRTKFeaturePPPProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Same contract as getRTKFeaturePPP: null on a zero pointer, otherwise non-owning.
  /// </summary>
  public static IRTKFeatureUserIdentificationProxy getRTKFeatureUserIdentification(IRTKFeatureProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_IRTKFeatureProxy_getRTKFeatureUserIdentification(IRTKFeatureProxy.getCPtr(iObj));
    IRTKFeatureUserIdentificationProxy ret = (cPtr == IntPtr.Zero) ? null : new IRTKFeatureUserIdentificationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
