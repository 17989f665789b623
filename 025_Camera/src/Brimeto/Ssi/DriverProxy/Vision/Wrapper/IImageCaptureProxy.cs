using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Captured image with its stream, size, format, time stamp and imaging properties.
/// </summary>
public class IImageCaptureProxy : ICaptureProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Converts in two steps, first with IImageCaptureProxySwigUpcast and then with
  /// IImagePropertyCaptureProxySwigUpcast, to reach the pointer ICaptureProxy wraps. The inner call
  /// must run first.
  /// </summary>
  internal IImageCaptureProxy(IntPtr cPtr, bool cMemoryOwn) : base(VisionNative.IImagePropertyCaptureProxySwigUpcast(VisionNative.IImageCaptureProxySwigUpcast(cPtr)), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IImageCaptureProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IImageCaptureProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteIImageCaptureProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Returns a non-owning view of obj's native object, or null when native gives no pointer. Do not
  /// use it after obj is disposed. A null obj goes over as a zero handle.
  /// </summary>
  public static IImageCaptureProxy getIImageCapture(ICaptureProxy obj) {
    IntPtr cPtr = VisionNative.IImageCaptureProxyGetIImageCapture(ICaptureProxy.getCPtr(obj));
    IImageCaptureProxy ret = (cPtr == IntPtr.Zero) ? null : new IImageCaptureProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int getStreamLength() {
    int ret = VisionNative.IImageCaptureProxyGetStreamLength(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// buffer is pinned only for this call, and its length tells native the capacity. A null buffer
  /// throws at buffer.Length, and an empty one goes over as a zero pointer.
  /// </summary>
  public virtual unsafe int getStream(byte[] buffer) {
    fixed (byte* bufferPtr = buffer) {
      int ret = VisionNative.IImageCaptureProxyGetStream(swigCPtr, new VisionNative.ArrayBuffer((IntPtr)bufferPtr, (uint)buffer.Length));
      if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
      return ret;
    }
  }

  public virtual uint getWidth() {
    uint ret = VisionNative.IImageCaptureProxyGetWidth(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual uint getHeight() {
    uint ret = VisionNative.IImageCaptureProxyGetHeight(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual ImageFormatTypeProxy getFormat() {
    ImageFormatTypeProxy ret = (ImageFormatTypeProxy)VisionNative.IImageCaptureProxyGetFormat(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual long getTimeStamp() {
    long ret = VisionNative.IImageCaptureProxyGetTimeStamp(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool hasProperty(ImagingPropertyTypeProxy type) {
    bool ret = VisionNative.IImageCaptureProxyHasProperty(swigCPtr, (int)type);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The result is non-owning. The property lives in this capture's native object and must not
  /// outlive it. Returns null when native gives no pointer, and hasProperty can test for the
  /// property first.
  /// </summary>
  public virtual IImagingPropertyProxy getProperty(ImagingPropertyTypeProxy type) {
    IntPtr cPtr = VisionNative.IImageCaptureProxyGetProperty(swigCPtr, (int)type);
    IImagingPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new IImagingPropertyProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
