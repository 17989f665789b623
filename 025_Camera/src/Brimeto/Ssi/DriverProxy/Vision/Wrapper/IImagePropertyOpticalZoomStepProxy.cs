using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Optical zoom step imaging property.
/// </summary>
public class IImagePropertyOpticalZoomStepProxy : IImagingPropertyProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer. Dispose clears swigCMemOwn before base.Dispose, so the
  /// object is freed once.
  /// </summary>
  internal IImagePropertyOpticalZoomStepProxy(IntPtr cPtr, bool cMemoryOwn) : base(VisionNative.IImagePropertyOpticalZoomStepProxySwigUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IImagePropertyOpticalZoomStepProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IImagePropertyOpticalZoomStepProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteIImagePropertyOpticalZoomStepProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The step value from native is returned unchanged, and its range is not checked here.
  /// </summary>
  public virtual int getZoomStep() {
    int ret = VisionNative.IImagePropertyOpticalZoomStepProxyGetZoomStep(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
