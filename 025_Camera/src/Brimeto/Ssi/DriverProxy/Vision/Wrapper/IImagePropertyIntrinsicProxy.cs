using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Intrinsic camera imaging property.
/// </summary>
public class IImagePropertyIntrinsicProxy : IImagingPropertyProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base wraps the upcast pointer. Clearing swigCMemOwn before base.Dispose keeps the native
  /// delete to one.
  /// </summary>
  internal IImagePropertyIntrinsicProxy(IntPtr cPtr, bool cMemoryOwn) : base(VisionNative.IImagePropertyIntrinsicProxySwigUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IImagePropertyIntrinsicProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IImagePropertyIntrinsicProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteIImagePropertyIntrinsicProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// A null obj is passed as a zero handle. The result is non-owning, valid only while obj lives,
  /// and null when native gives no pointer.
  /// </summary>
  public static Brimeto.ContractsProxy.Wrapper.IIntrinsicPropertyProxy getContractProperty(IImagePropertyIntrinsicProxy obj) {
    IntPtr cPtr = VisionNative.IImagePropertyIntrinsicProxyGetContractProperty(IImagePropertyIntrinsicProxy.getCPtr(obj));
    Brimeto.ContractsProxy.Wrapper.IIntrinsicPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new Brimeto.ContractsProxy.Wrapper.IIntrinsicPropertyProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
