using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.ContractsProxy.Wrapper {

/// <summary>
/// Native contract of the camera position and rotation relative to the telescope.
/// </summary>
public class IExtrinsicCameraRelativeToTelescopePropertyProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IExtrinsicCameraRelativeToTelescopePropertyProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null proxy gives a zero handle rather than throwing.
  /// </summary>
  public static HandleRef getCPtr(IExtrinsicCameraRelativeToTelescopePropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IExtrinsicCameraRelativeToTelescopePropertyProxy() {
    Dispose();
  }

  /// <summary>
  /// Repeat calls are no-ops: the handle is zeroed under the lock, and only an owning proxy deletes
  /// the native object.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteIExtrinsicCameraRelativeToTelescopePropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached even when the handle was already zero, so any Dispose call suppresses the
      // finalizer.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// All position and rotation getters follow this pattern; a value is returned only when no
  /// exception is pending.
  /// </summary>
  public virtual double getCameraPositionX() {
    double ret = VisionNative.IExtrinsicCameraRelativeToTelescopePropertyProxyGetCameraPositionX(swigCPtr);
    // Native failures surface only through the pending-exception state; the stored exception is
    // taken and rethrown, and ret is discarded.
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getCameraPositionY() {
    double ret = VisionNative.IExtrinsicCameraRelativeToTelescopePropertyProxyGetCameraPositionY(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getCameraPositionZ() {
    double ret = VisionNative.IExtrinsicCameraRelativeToTelescopePropertyProxyGetCameraPositionZ(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getCameraRotationX() {
    double ret = VisionNative.IExtrinsicCameraRelativeToTelescopePropertyProxyGetCameraRotationX(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getCameraRotationY() {
    double ret = VisionNative.IExtrinsicCameraRelativeToTelescopePropertyProxyGetCameraRotationY(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getCameraRotationZ() {
    double ret = VisionNative.IExtrinsicCameraRelativeToTelescopePropertyProxyGetCameraRotationZ(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
