using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Imaging property with the camera pose relative to the telescope.
/// </summary>
public class IImagePropertyExtrinsicCameraRelativeToTelescopeProxy : IImagingPropertyProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base wraps the upcast pointer to the same native object. Clearing swigCMemOwn in Dispose
  /// before base.Dispose keeps the delete to one.
  /// </summary>
  internal IImagePropertyExtrinsicCameraRelativeToTelescopeProxy(IntPtr cPtr, bool cMemoryOwn) : base(VisionNative.IImagePropertyExtrinsicCameraRelativeToTelescopeProxySwigUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IImagePropertyExtrinsicCameraRelativeToTelescopeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IImagePropertyExtrinsicCameraRelativeToTelescopeProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteIImagePropertyExtrinsicCameraRelativeToTelescopeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// A null obj is passed as a zero handle, and null comes back when native gives no pointer. The
  /// result is not owned. Disposing it leaves the native property alone, and it must not outlive
  /// obj.
  /// </summary>
  public static Brimeto.ContractsProxy.Wrapper.IExtrinsicCameraRelativeToTelescopePropertyProxy getContractProperty(IImagePropertyExtrinsicCameraRelativeToTelescopeProxy obj) {
    IntPtr cPtr = VisionNative.IImagePropertyExtrinsicCameraRelativeToTelescopeProxyGetContractProperty(IImagePropertyExtrinsicCameraRelativeToTelescopeProxy.getCPtr(obj));
    Brimeto.ContractsProxy.Wrapper.IExtrinsicCameraRelativeToTelescopePropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new Brimeto.ContractsProxy.Wrapper.IExtrinsicCameraRelativeToTelescopePropertyProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
