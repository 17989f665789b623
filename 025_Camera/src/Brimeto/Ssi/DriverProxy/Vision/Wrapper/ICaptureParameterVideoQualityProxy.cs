using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Video quality capture parameter.
/// </summary>
public class ICaptureParameterVideoQualityProxy : IVideoCaptureParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, and this class keeps the original pointer for its own
  /// calls.
  /// </summary>
  internal ICaptureParameterVideoQualityProxy(IntPtr cPtr, bool cMemoryOwn) : base(VisionNative.ICaptureParameterVideoQualityProxySwigUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICaptureParameterVideoQualityProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICaptureParameterVideoQualityProxy() {
    Dispose();
  }

  /// <summary>
  /// Clearing ownership before base.Dispose stops the base from deleting the same object through
  /// the upcast handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteICaptureParameterVideoQualityProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual double getVideoQuality() {
    double ret = VisionNative.ICaptureParameterVideoQualityProxyGetVideoQuality(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The double goes to native code unchanged. NaN or out-of-range values are not filtered on this
  /// side.
  /// </summary>
  public virtual void setVideoQuality(double quality) {
    VisionNative.ICaptureParameterVideoQualityProxySetVideoQuality(swigCPtr, quality);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

}

}
