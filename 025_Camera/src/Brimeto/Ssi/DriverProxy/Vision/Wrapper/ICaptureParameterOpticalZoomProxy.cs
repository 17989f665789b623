using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Optical zoom capture parameter.
/// </summary>
public class ICaptureParameterOpticalZoomProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn true, Dispose deletes the native object. getCaptureParameterOpticalZoom passes
  /// false.
  /// </summary>
  internal ICaptureParameterOpticalZoomProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICaptureParameterOpticalZoomProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICaptureParameterOpticalZoomProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteICaptureParameterOpticalZoomProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual int getNumberOfSteps() {
    int ret = VisionNative.ICaptureParameterOpticalZoomProxyGetNumberOfSteps(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int getZoomStep() {
    int ret = VisionNative.ICaptureParameterOpticalZoomProxyGetZoomStep(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The step is passed through unchanged. This side does no bound check against getNumberOfSteps.
  /// </summary>
  public virtual void setZoomStep(int step) {
    VisionNative.ICaptureParameterOpticalZoomProxySetZoomStep(swigCPtr, step);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// Reads the magnification for the given step, not for the current one. Pass getZoomStep() to get
  /// the current value.
  /// </summary>
  public virtual double getMagnification(int zoomStep) {
    double ret = VisionNative.ICaptureParameterOpticalZoomProxyGetMagnification(swigCPtr, zoomStep);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
