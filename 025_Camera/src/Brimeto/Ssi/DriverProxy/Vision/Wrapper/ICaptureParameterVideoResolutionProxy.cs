using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Video resolution capture parameter.
/// </summary>
public class ICaptureParameterVideoResolutionProxy : IVideoCaptureParameterProxy {
  /// <summary>
  /// Points at the native object as this derived type. The base class holds the upcast pointer to
  /// the same object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer and the same ownership flag.
  /// </summary>
  internal ICaptureParameterVideoResolutionProxy(IntPtr cPtr, bool cMemoryOwn) : base(VisionNative.ICaptureParameterVideoResolutionProxySwigUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICaptureParameterVideoResolutionProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICaptureParameterVideoResolutionProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes through the derived pointer and clears swigCMemOwn before base.Dispose runs, so the
  /// base only zeroes its own handle and the native object is freed once. A second call finds a
  /// zero handle and makes no native call.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteICaptureParameterVideoResolutionProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Returns an owning vector, so the caller disposes it. Returns null when native gives no
  /// pointer.
  /// </summary>
  public virtual ResolutionVector listSupportedResolutions() {
    IntPtr cPtr = VisionNative.ICaptureParameterVideoResolutionProxyListSupportedResolutions(swigCPtr);
    ResolutionVector ret = (cPtr == IntPtr.Zero) ? null : new ResolutionVector(cPtr, true);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool isSupported(ResolutionProxy resolution) {
    bool ret = VisionNative.ICaptureParameterVideoResolutionProxyIsSupported(swigCPtr, (int)resolution);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual ResolutionProxy getResolution() {
    ResolutionProxy ret = (ResolutionProxy)VisionNative.ICaptureParameterVideoResolutionProxyGetResolution(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setResolution(ResolutionProxy resolution) {
    VisionNative.ICaptureParameterVideoResolutionProxySetResolution(swigCPtr, (int)resolution);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

}

}
