using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Digital zoom step imaging property.
/// </summary>
public class IImagePropertyDigitalZoomStepProxy : IImagingPropertyProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer. Dispose clears swigCMemOwn before base.Dispose, so only the
  /// derived delete runs.
  /// </summary>
  internal IImagePropertyDigitalZoomStepProxy(IntPtr cPtr, bool cMemoryOwn) : base(VisionNative.IImagePropertyDigitalZoomStepProxySwigUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IImagePropertyDigitalZoomStepProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IImagePropertyDigitalZoomStepProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteIImagePropertyDigitalZoomStepProxy(swigCPtr);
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
    int ret = VisionNative.IImagePropertyDigitalZoomStepProxyGetZoomStep(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
