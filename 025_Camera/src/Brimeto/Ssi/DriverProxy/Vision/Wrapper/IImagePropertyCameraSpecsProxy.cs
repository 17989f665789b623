using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Camera sensor specification imaging property.
/// </summary>
public class IImagePropertyCameraSpecsProxy : IImagingPropertyProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer to the same native object. Dispose clears swigCMemOwn before
  /// base.Dispose, so the object is freed once.
  /// </summary>
  internal IImagePropertyCameraSpecsProxy(IntPtr cPtr, bool cMemoryOwn) : base(VisionNative.IImagePropertyCameraSpecsProxySwigUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IImagePropertyCameraSpecsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IImagePropertyCameraSpecsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteIImagePropertyCameraSpecsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// A null obj is passed as a zero handle. The returned contract property is not owned and must
  /// not outlive obj.
  /// </summary>
  public static Brimeto.ContractsProxy.Wrapper.ICameraPropertyProxy getContractProperty(IImagePropertyCameraSpecsProxy obj) {
    IntPtr cPtr = VisionNative.IImagePropertyCameraSpecsProxyGetContractProperty(IImagePropertyCameraSpecsProxy.getCPtr(obj));
    Brimeto.ContractsProxy.Wrapper.ICameraPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new Brimeto.ContractsProxy.Wrapper.ICameraPropertyProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
