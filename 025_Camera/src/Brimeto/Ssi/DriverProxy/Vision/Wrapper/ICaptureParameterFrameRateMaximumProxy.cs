using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Maximum frame rate capture parameter.
/// </summary>
public class ICaptureParameterFrameRateMaximumProxy : IVideoCaptureParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, and this class keeps the original pointer for its own
  /// calls.
  /// </summary>
  internal ICaptureParameterFrameRateMaximumProxy(IntPtr cPtr, bool cMemoryOwn) : base(VisionNative.ICaptureParameterFrameRateMaximumProxySwigUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICaptureParameterFrameRateMaximumProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICaptureParameterFrameRateMaximumProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteICaptureParameterFrameRateMaximumProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The caller owns the returned vector. A zero pointer from native code becomes null, not an
  /// empty vector.
  /// </summary>
  public virtual FrameRateVector listSupportedFrameRates() {
    IntPtr cPtr = VisionNative.ICaptureParameterFrameRateMaximumProxyListSupportedFrameRates(swigCPtr);
    FrameRateVector ret = (cPtr == IntPtr.Zero) ? null : new FrameRateVector(cPtr, true);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool isSupported(FrameRateProxy frameRate) {
    // The enum is passed as its underlying int, so values with no defined name reach native code
    // unchecked.
    bool ret = VisionNative.ICaptureParameterFrameRateMaximumProxyIsSupported(swigCPtr, (int)frameRate);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual FrameRateProxy getFrameRateMaximum() {
    // The native int is cast without validation. A value with no matching FrameRateProxy name
    // comes back as a bare number.
    FrameRateProxy ret = (FrameRateProxy)VisionNative.ICaptureParameterFrameRateMaximumProxyGetFrameRateMaximum(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// This call does not consult isSupported first. Any rejection has to come from native code as a
  /// pending exception.
  /// </summary>
  public virtual void setFrameRateMaximum(FrameRateProxy frameRate) {
    VisionNative.ICaptureParameterFrameRateMaximumProxySetFrameRateMaximum(swigCPtr, (int)frameRate);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

}

}
