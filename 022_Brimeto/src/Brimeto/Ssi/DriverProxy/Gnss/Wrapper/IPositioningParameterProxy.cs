namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Root of the positioning-parameter wrappers. It holds the ownership flag that subclasses check in
/// their own Dispose.
/// </summary>
public class IPositioningParameterProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. It is set by the constructor and
  /// cleared on the first delete.
  /// </summary>
  protected bool swigCMemOwn;

  internal IPositioningParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPositioningParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPositioningParameterProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IPositioningParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Native downcast. A zero pointer gives null, otherwise a non-owning wrapper. A null iObj is
  /// sent as a zero handle.
  /// </summary>
  public static IPositioningParameterMotionStateProxy getPositioningParameterMotionState(IPositioningParameterProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_IPositioningParameterProxy_getPositioningParameterMotionState(IPositioningParameterProxy.getCPtr(iObj));
    IPositioningParameterMotionStateProxy ret = (cPtr == IntPtr.Zero) ? null : new IPositioningParameterMotionStateProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IPositioningParameterRateProxy getPositioningParameterRate(IPositioningParameterProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_IPositioningParameterProxy_getPositioningParameterRate(IPositioningParameterProxy.getCPtr(iObj));
    IPositioningParameterRateProxy ret = (cPtr == IntPtr.Zero) ? null : new IPositioningParameterRateProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
