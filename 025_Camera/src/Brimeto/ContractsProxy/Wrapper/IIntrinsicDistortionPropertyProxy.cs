using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.ContractsProxy.Wrapper {

/// <summary>
/// Native lens distortion contract.
/// </summary>
public class IIntrinsicDistortionPropertyProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// As in the other proxies, cMemoryOwn alone decides whether Dispose deletes the native object.
  /// </summary>
  internal IIntrinsicDistortionPropertyProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IIntrinsicDistortionPropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose; the lock and zeroed handle make it a no-op after an explicit
  /// Dispose.
  /// </summary>
  ~IIntrinsicDistortionPropertyProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means already disposed; nothing is deleted then.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteIIntrinsicDistortionPropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual Brimeto.Contracts.SpatialImaging.LensType getLens() {
    // The cast does not check the value, so a number with no matching LensType member comes back
    // as an unnamed enum value rather than an error.
    Brimeto.Contracts.SpatialImaging.LensType ret = (Brimeto.Contracts.SpatialImaging.LensType)VisionNative.IIntrinsicDistortionPropertyProxyGetLens(swigCPtr);
    // Checked after the cast; when an exception is pending the cast value is discarded.
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getAngularMagnification() {
    // Each coefficient getter returns the native double unchanged and rethrows any exception the
    // native call left pending.
    double ret = VisionNative.IIntrinsicDistortionPropertyProxyGetAngularMagnification(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getSymmetric2() {
    double ret = VisionNative.IIntrinsicDistortionPropertyProxyGetSymmetric2(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getSymmetric4() {
    double ret = VisionNative.IIntrinsicDistortionPropertyProxyGetSymmetric4(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getSymmetric6() {
    double ret = VisionNative.IIntrinsicDistortionPropertyProxyGetSymmetric6(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getSymmetric8() {
    double ret = VisionNative.IIntrinsicDistortionPropertyProxyGetSymmetric8(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getAsymmetricRow() {
    double ret = VisionNative.IIntrinsicDistortionPropertyProxyGetAsymmetricRow(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getAsymmetricCol() {
    double ret = VisionNative.IIntrinsicDistortionPropertyProxyGetAsymmetricCol(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
