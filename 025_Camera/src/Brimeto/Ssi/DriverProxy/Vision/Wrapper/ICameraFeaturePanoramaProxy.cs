using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Panorama feature of a camera.
/// </summary>
public class ICameraFeaturePanoramaProxy : ICameraFeatureProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Base receives the upcast pointer; the ownership flag is shared, so a non-owning panorama view
  /// also leaves the base pointer undeleted.
  /// </summary>
  internal ICameraFeaturePanoramaProxy(IntPtr cPtr, bool cMemoryOwn) : base(VisionNative.ICameraFeaturePanoramaProxySwigUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICameraFeaturePanoramaProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICameraFeaturePanoramaProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the derived delete so base.Dispose never deletes the same object
          // through the base pointer.
          swigCMemOwn = false;
          VisionNative.DeleteICameraFeaturePanoramaProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The listener methods below differ only in the native call; each forwards the listener's handle
  /// and rethrows any pending native exception.
  /// </summary>
  public virtual void addPanoramaImageListener(IPanoramaImageListenerProxy listener) {
    // A null listener is passed to native code as a zero handle rather than rejected here.
    VisionNative.ICameraFeaturePanoramaProxyAddPanoramaImageListener(swigCPtr, IPanoramaImageListenerProxy.getCPtr(listener));
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

  public virtual void removePanoramaImageListener(IPanoramaImageListenerProxy listener) {
    VisionNative.ICameraFeaturePanoramaProxyRemovePanoramaImageListener(swigCPtr, IPanoramaImageListenerProxy.getCPtr(listener));
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

  public virtual void addPanoramaStateListener(IPanoramaStateListenerProxy listener) {
    VisionNative.ICameraFeaturePanoramaProxyAddPanoramaStateListener(swigCPtr, IPanoramaStateListenerProxy.getCPtr(listener));
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

  public virtual void removePanoramaStateListener(IPanoramaStateListenerProxy listener) {
    VisionNative.ICameraFeaturePanoramaProxyRemovePanoramaStateListener(swigCPtr, IPanoramaStateListenerProxy.getCPtr(listener));
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

  public virtual void addPanoramaStatusListener(IPanoramaStatusListenerProxy listener) {
    VisionNative.ICameraFeaturePanoramaProxyAddPanoramaStatusListener(swigCPtr, IPanoramaStatusListenerProxy.getCPtr(listener));
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

  public virtual void removePanoramaStatusListener(IPanoramaStatusListenerProxy listener) {
    VisionNative.ICameraFeaturePanoramaProxyRemovePanoramaStatusListener(swigCPtr, IPanoramaStatusListenerProxy.getCPtr(listener));
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

  public virtual void startPanorama(ICaptureParameterVector captureParameters) {
    VisionNative.ICameraFeaturePanoramaProxyStartPanorama(swigCPtr, ICaptureParameterVector.GetHandle(captureParameters));
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

  public virtual void stopPanorama() {
    VisionNative.ICameraFeaturePanoramaProxyStopPanorama(swigCPtr);
    // Stopping has no return value; failure is reported only by the pending exception thrown
    // below.
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

  public virtual IPanoramaEstimateProxy estimatePanorama(ICaptureParameterVector captureParameters) {
    IntPtr cPtr = VisionNative.ICameraFeaturePanoramaProxyEstimatePanorama(swigCPtr, ICaptureParameterVector.GetHandle(captureParameters));
    // The estimate proxy owns its native object, so the caller should dispose it; null when native
    // code returns none.
    IPanoramaEstimateProxy ret = (cPtr == IntPtr.Zero) ? null : new IPanoramaEstimateProxy(cPtr, true);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual PanoramaStateProxy getPanoramaState() {
    // Unchecked enum cast: an unknown native state value becomes an unnamed PanoramaStateProxy
    // value, not an exception.
    PanoramaStateProxy ret = (PanoramaStateProxy)VisionNative.ICameraFeaturePanoramaProxyGetPanoramaState(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
