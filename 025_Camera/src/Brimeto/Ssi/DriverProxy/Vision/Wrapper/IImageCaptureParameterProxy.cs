using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Capture parameter that applies to still images.
/// </summary>
public class IImageCaptureParameterProxy : ICaptureParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer. Dispose deletes through this pointer and clears swigCMemOwn
  /// before base.Dispose, so the object is freed once.
  /// </summary>
  internal IImageCaptureParameterProxy(IntPtr cPtr, bool cMemoryOwn) : base(VisionNative.IImageCaptureParameterProxySwigUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IImageCaptureParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IImageCaptureParameterProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteIImageCaptureParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}
