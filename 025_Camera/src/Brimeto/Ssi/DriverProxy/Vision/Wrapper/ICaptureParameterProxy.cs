using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Native capture parameter; typed views of it are taken with the getCaptureParameter* methods.
/// </summary>
public class ICaptureParameterProxy : IDisposable {
  /// <summary>
  /// This handle is the one passed to native code by every instance accessor below. Each accessor
  /// gets back either a typed object or zero.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICaptureParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// This one is spelled GetCPtr, unlike getCPtr on the typed wrappers. The static accessors below
  /// call it by this name.
  /// </summary>
  public static HandleRef GetCPtr(ICaptureParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICaptureParameterProxy() {
    Dispose();
  }

  /// <summary>
  /// Only an owning wrapper deletes the native parameter. Typed views taken from it never delete
  /// anything, so disposing them leaves this object usable.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteICaptureParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The native int is cast without validation. A value with no matching name comes back as a bare
  /// number.
  /// </summary>
  public virtual CaptureParameterTypeProxy getType() {
    CaptureParameterTypeProxy ret = (CaptureParameterTypeProxy)VisionNative.ICaptureParameterProxyGetType(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// This accessor is static, unlike the others. A null obj is sent as a zero pointer instead of
  /// failing at the call site.
  /// </summary>
  public static ICaptureParameterBrightnessProxy getCaptureParameterBrightness(ICaptureParameterProxy obj) {
    IntPtr cPtr = VisionNative.ICaptureParameterProxyGetCaptureParameterBrightness(ICaptureParameterProxy.GetCPtr(obj));
    // A zero result yields null. The view does not own the native object and never deletes it.
    ICaptureParameterBrightnessProxy ret = (cPtr == IntPtr.Zero) ? null : new ICaptureParameterBrightnessProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// This accessor is static as well, so a null obj reaches native code as a zero pointer.
  /// </summary>
  public static ICaptureParameterFrameProxy getCaptureParameterFrame(ICaptureParameterProxy obj) {
    IntPtr cPtr = VisionNative.ICaptureParameterProxyGetCaptureParameterFrame(ICaptureParameterProxy.GetCPtr(obj));
    ICaptureParameterFrameProxy ret = (cPtr == IntPtr.Zero) ? null : new ICaptureParameterFrameProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Each call builds a new non-owning wrapper. Disposing one of them leaves the native parameter
  /// and the other wrappers untouched.
  /// </summary>
  public virtual ICaptureParameterFrameRateMaximumProxy getCaptureParameterFrameRateMaximum() {
    IntPtr cPtr = VisionNative.ICaptureParameterProxyGetCaptureParameterFrameRateMaximum(swigCPtr);
    ICaptureParameterFrameRateMaximumProxy ret = (cPtr == IntPtr.Zero) ? null : new ICaptureParameterFrameRateMaximumProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual ICaptureParameterPanoramaOverlapProxy getCaptureParameterPanoramaOverlap() {
    IntPtr cPtr = VisionNative.ICaptureParameterProxyGetCaptureParameterPanoramaOverlap(swigCPtr);
    ICaptureParameterPanoramaOverlapProxy ret = (cPtr == IntPtr.Zero) ? null : new ICaptureParameterPanoramaOverlapProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual ICaptureParameterImageFormatProxy getCaptureParameterImageFormat() {
    IntPtr cPtr = VisionNative.ICaptureParameterProxyGetCaptureParameterImageFormat(swigCPtr);
    ICaptureParameterImageFormatProxy ret = (cPtr == IntPtr.Zero) ? null : new ICaptureParameterImageFormatProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual ICaptureParameterImageResolutionProxy getCaptureParameterImageResolution() {
    IntPtr cPtr = VisionNative.ICaptureParameterProxyGetCaptureParameterImageResolution(swigCPtr);
    ICaptureParameterImageResolutionProxy ret = (cPtr == IntPtr.Zero) ? null : new ICaptureParameterImageResolutionProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// This type derives directly from IDisposable, so it has no upcast handle and its Dispose has no
  /// base to chain to.
  /// </summary>
  public virtual ICaptureParameterOpticalZoomProxy getCaptureParameterOpticalZoom() {
    IntPtr cPtr = VisionNative.ICaptureParameterProxyGetCaptureParameterOpticalZoom(swigCPtr);
    ICaptureParameterOpticalZoomProxy ret = (cPtr == IntPtr.Zero) ? null : new ICaptureParameterOpticalZoomProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning view or null. Like the other typed views, it never deletes the native
  /// object.
  /// </summary>
  public virtual ICaptureParameterSharpnessProxy getCaptureParameterSharpness() {
    IntPtr cPtr = VisionNative.ICaptureParameterProxyGetCaptureParameterSharpness(swigCPtr);
    ICaptureParameterSharpnessProxy ret = (cPtr == IntPtr.Zero) ? null : new ICaptureParameterSharpnessProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual ICaptureParameterVideoQualityProxy getCaptureParameterVideoQuality() {
    IntPtr cPtr = VisionNative.ICaptureParameterProxyGetCaptureParameterVideoQuality(swigCPtr);
    ICaptureParameterVideoQualityProxy ret = (cPtr == IntPtr.Zero) ? null : new ICaptureParameterVideoQualityProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual ICaptureParameterVideoDigitalZoomProxy getCaptureParameterVideoDigitalZoom() {
    IntPtr cPtr = VisionNative.ICaptureParameterProxyGetCaptureParameterVideoDigitalZoom(swigCPtr);
    ICaptureParameterVideoDigitalZoomProxy ret = (cPtr == IntPtr.Zero) ? null : new ICaptureParameterVideoDigitalZoomProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual ICaptureParameterVideoResolutionProxy getCaptureParameterVideoResolution() {
    IntPtr cPtr = VisionNative.ICaptureParameterProxyGetCaptureParameterVideoResolution(swigCPtr);
    ICaptureParameterVideoResolutionProxy ret = (cPtr == IntPtr.Zero) ? null : new ICaptureParameterVideoResolutionProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual ICaptureParameterWhiteBalanceProxy getCaptureParameterWhiteBalance() {
    IntPtr cPtr = VisionNative.ICaptureParameterProxyGetCaptureParameterWhiteBalance(swigCPtr);
    ICaptureParameterWhiteBalanceProxy ret = (cPtr == IntPtr.Zero) ? null : new ICaptureParameterWhiteBalanceProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
