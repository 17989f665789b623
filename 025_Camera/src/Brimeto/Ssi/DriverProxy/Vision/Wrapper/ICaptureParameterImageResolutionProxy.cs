using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Image resolution capture parameter.
/// </summary>
public class ICaptureParameterImageResolutionProxy : IImageCaptureParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, and this class keeps the original pointer for its own
  /// calls.
  /// </summary>
  internal ICaptureParameterImageResolutionProxy(IntPtr cPtr, bool cMemoryOwn) : base(VisionNative.ICaptureParameterImageResolutionProxySwigUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICaptureParameterImageResolutionProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICaptureParameterImageResolutionProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteICaptureParameterImageResolutionProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual ResolutionVector listSupportedResolutions() {
    IntPtr cPtr = VisionNative.ICaptureParameterImageResolutionProxyListSupportedResolutions(swigCPtr);
    // The caller owns the returned vector. A zero pointer from native code becomes null, not an
    // empty vector.
    ResolutionVector ret = (cPtr == IntPtr.Zero) ? null : new ResolutionVector(cPtr, true);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool isSupported(ResolutionProxy resolution) {
    bool ret = VisionNative.ICaptureParameterImageResolutionProxyIsSupported(swigCPtr, (int)resolution);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual ResolutionProxy getResolution() {
    // The native int is cast without validation. A value with no matching ResolutionProxy name
    // comes back as a bare number.
    ResolutionProxy ret = (ResolutionProxy)VisionNative.ICaptureParameterImageResolutionProxyGetResolution(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setResolution(ResolutionProxy resolution) {
    // The value is sent as an int without an isSupported check here. Rejection can only come back
    // through the pending exception.
    VisionNative.ICaptureParameterImageResolutionProxySetResolution(swigCPtr, (int)resolution);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

}

}
