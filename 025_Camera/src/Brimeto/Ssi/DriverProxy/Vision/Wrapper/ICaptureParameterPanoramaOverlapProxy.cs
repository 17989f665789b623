using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Panorama overlap capture parameter.
/// </summary>
public class ICaptureParameterPanoramaOverlapProxy : IPanoramicCaptureParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, and this class keeps the original pointer for its own
  /// calls.
  /// </summary>
  internal ICaptureParameterPanoramaOverlapProxy(IntPtr cPtr, bool cMemoryOwn) : base(VisionNative.ICaptureParameterPanoramaOverlapProxySwigUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICaptureParameterPanoramaOverlapProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICaptureParameterPanoramaOverlapProxy() {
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
          VisionNative.DeleteICaptureParameterPanoramaOverlapProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual int getOverlap() {
    int ret = VisionNative.ICaptureParameterPanoramaOverlapProxyGetOverlap(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The overlap goes to native code unchanged, with no range check on this side.
  /// </summary>
  public virtual void setOverlap(int overlap) {
    VisionNative.ICaptureParameterPanoramaOverlapProxySetOverlap(swigCPtr, overlap);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

}

}
