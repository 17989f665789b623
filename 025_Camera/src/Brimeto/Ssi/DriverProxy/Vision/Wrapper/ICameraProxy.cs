using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Native camera with its imaging properties and features.
/// </summary>
public class ICameraProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn true, Dispose deletes the native camera. With false, the native side keeps
  /// that job.
  /// </summary>
  internal ICameraProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable until each native call returns, so the finalizer
    // cannot delete the object during a call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of this
  /// method throwing.
  /// </summary>
  public static HandleRef getCPtr(ICameraProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICameraProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete, so a later call from the finalizer finds nothing
        // to free.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteICameraProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual CameraInformationProxy getCameraInfo() {
    CameraInformationProxy ret = (CameraInformationProxy)VisionNative.ICameraProxyGetCameraInfo(swigCPtr);
    // Native errors are stored rather than thrown across the boundary. This check rethrows them
    // after the result has already been read.
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool hasProperty(ImagingPropertyTypeProxy type) {
    bool ret = VisionNative.ICameraProxyHasProperty(swigCPtr, (int)type);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Returns null when native code gives a zero pointer. The wrapper does not own the property, so
  /// disposing it leaves the native property alive.
  /// </summary>
  public virtual IImagingPropertyProxy getProperty(ImagingPropertyTypeProxy type) {
    IntPtr cPtr = VisionNative.ICameraProxyGetProperty(swigCPtr, (int)type);
    IImagingPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new IImagingPropertyProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool hasFeature(CameraFeatureTypeProxy type) {
    bool ret = VisionNative.ICameraProxyHasFeature(swigCPtr, (int)type);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual ICameraFeatureProxy getFeature(CameraFeatureTypeProxy type) {
    IntPtr cPtr = VisionNative.ICameraProxyGetFeature(swigCPtr, (int)type);
    ICameraFeatureProxy ret = (cPtr == IntPtr.Zero) ? null : new ICameraFeatureProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
