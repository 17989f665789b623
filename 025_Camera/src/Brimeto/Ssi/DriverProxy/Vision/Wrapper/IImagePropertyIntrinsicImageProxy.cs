using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Image geometry imaging property.
/// </summary>
public class IImagePropertyIntrinsicImageProxy : IImagingPropertyProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer. Dispose clears swigCMemOwn before base.Dispose, so only one
  /// delete runs.
  /// </summary>
  internal IImagePropertyIntrinsicImageProxy(IntPtr cPtr, bool cMemoryOwn) : base(VisionNative.IImagePropertyIntrinsicImageProxySwigUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IImagePropertyIntrinsicImageProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IImagePropertyIntrinsicImageProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteIImagePropertyIntrinsicImageProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Returns a non-owning ContractsProxy IImagePropertyProxy tied to obj's lifetime, or null. A
  /// null obj goes over as a zero handle.
  /// </summary>
  public static Brimeto.ContractsProxy.Wrapper.IImagePropertyProxy getContractProperty(IImagePropertyIntrinsicImageProxy obj) {
    IntPtr cPtr = VisionNative.IImagePropertyIntrinsicImageProxyGetContractProperty(IImagePropertyIntrinsicImageProxy.getCPtr(obj));
    Brimeto.ContractsProxy.Wrapper.IImagePropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new Brimeto.ContractsProxy.Wrapper.IImagePropertyProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
