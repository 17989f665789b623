using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Brightness capture parameter.
/// </summary>
public class ICaptureParameterBrightnessProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICaptureParameterBrightnessProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // cMemoryOwn decides whether Dispose deletes the native object. The wrappers returned by
    // ICaptureParameterProxy pass false.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICaptureParameterBrightnessProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICaptureParameterBrightnessProxy() {
    Dispose();
  }

  /// <summary>
  /// Runs from explicit calls and from the finalizer. The lock and the zeroed handle turn repeated
  /// calls into a no-op, and the delete happens only for an owning wrapper.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteICaptureParameterBrightnessProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual int getMinBrightness() {
    int ret = VisionNative.ICaptureParameterBrightnessProxyGetMinBrightness(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int getMaxBrightness() {
    int ret = VisionNative.ICaptureParameterBrightnessProxyGetMaxBrightness(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int getBrightness() {
    int ret = VisionNative.ICaptureParameterBrightnessProxyGetBrightness(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The value goes to native code unchanged. This side does no range check against
  /// getMinBrightness or getMaxBrightness.
  /// </summary>
  public virtual void setBrightness(int brightness) {
    VisionNative.ICaptureParameterBrightnessProxySetBrightness(swigCPtr, brightness);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

}

}
