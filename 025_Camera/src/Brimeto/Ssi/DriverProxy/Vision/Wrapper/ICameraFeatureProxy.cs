using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Native camera feature; typed views of it are taken with the static getCameraFeature* methods.
/// </summary>
public class ICameraFeatureProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived feature proxies share one ownership flag and can clear it before their
  /// own delete.
  /// </summary>
  protected bool swigCMemOwn;

  internal ICameraFeatureProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICameraFeatureProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICameraFeatureProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteICameraFeatureProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The returned vector owns its native storage; null when native code returns no list.
  /// </summary>
  public virtual CaptureParameterTypeVector listSupportedCaptureParameterTypes() {
    IntPtr cPtr = VisionNative.ICameraFeatureProxyListSupportedCaptureParameterTypes(swigCPtr);
    CaptureParameterTypeVector ret = (cPtr == IntPtr.Zero) ? null : new CaptureParameterTypeVector(cPtr, true);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool isSupported(CaptureParameterTypeProxy type) {
    // The enum goes to native code as its int value, unchecked.
    bool ret = VisionNative.ICameraFeatureProxyIsSupported(swigCPtr, (int)type);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual ICaptureParameterProxy createCaptureParameter(CaptureParameterTypeProxy type) {
    IntPtr cPtr = VisionNative.ICameraFeatureProxyCreateCaptureParameter(swigCPtr, (int)type);
    // The new parameter proxy owns its native object; the caller should dispose it.
    ICaptureParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ICaptureParameterProxy(cPtr, true);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning typed view: disposing it never deletes the native feature. Null when
  /// native code returns a zero pointer.
  /// </summary>
  public static ICameraFeatureImageProxy getCameraFeatureImage(ICameraFeatureProxy obj) {
    // Static, so a null obj is passed as a zero handle instead of throwing a
    // NullReferenceException here.
    IntPtr cPtr = VisionNative.ICameraFeatureProxyGetCameraFeatureImage(ICameraFeatureProxy.getCPtr(obj));
    ICameraFeatureImageProxy ret = (cPtr == IntPtr.Zero) ? null : new ICameraFeatureImageProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Same non-owning view as the image variant; the video proxy deletes nothing on Dispose.
  /// </summary>
  public static ICameraFeatureVideoProxy getCameraFeatureVideo(ICameraFeatureProxy obj) {
    IntPtr cPtr = VisionNative.ICameraFeatureProxyGetCameraFeatureVideo(ICameraFeatureProxy.getCPtr(obj));
    ICameraFeatureVideoProxy ret = (cPtr == IntPtr.Zero) ? null : new ICameraFeatureVideoProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ICameraFeaturePanoramaProxy getCameraFeaturePanorama(ICameraFeatureProxy obj) {
    IntPtr cPtr = VisionNative.ICameraFeatureProxyGetCameraFeaturePanorama(ICameraFeatureProxy.getCPtr(obj));
    ICameraFeaturePanoramaProxy ret = (cPtr == IntPtr.Zero) ? null : new ICameraFeaturePanoramaProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
