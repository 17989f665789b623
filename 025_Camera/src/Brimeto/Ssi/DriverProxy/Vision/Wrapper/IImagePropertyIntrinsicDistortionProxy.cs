using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Lens distortion imaging property.
/// </summary>
public class IImagePropertyIntrinsicDistortionProxy : IImagingPropertyProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base wraps the upcast pointer to the same object. Because Dispose clears swigCMemOwn
  /// before base.Dispose, the native delete happens once.
  /// </summary>
  internal IImagePropertyIntrinsicDistortionProxy(IntPtr cPtr, bool cMemoryOwn) : base(VisionNative.IImagePropertyIntrinsicDistortionProxySwigUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IImagePropertyIntrinsicDistortionProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IImagePropertyIntrinsicDistortionProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteIImagePropertyIntrinsicDistortionProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// A null obj is passed as a zero handle. The returned contract property is non-owning and must
  /// not be used after obj is disposed. A zero pointer from native gives null.
  /// </summary>
  public static Brimeto.ContractsProxy.Wrapper.IIntrinsicDistortionPropertyProxy getContractProperty(IImagePropertyIntrinsicDistortionProxy obj) {
    IntPtr cPtr = VisionNative.IImagePropertyIntrinsicDistortionProxyGetContractProperty(IImagePropertyIntrinsicDistortionProxy.getCPtr(obj));
    Brimeto.ContractsProxy.Wrapper.IIntrinsicDistortionPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new Brimeto.ContractsProxy.Wrapper.IIntrinsicDistortionPropertyProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
