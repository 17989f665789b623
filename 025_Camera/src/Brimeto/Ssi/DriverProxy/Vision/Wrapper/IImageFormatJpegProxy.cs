using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// JPEG image format.
/// </summary>
public class IImageFormatJpegProxy : IImageFormatProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer. A wrapper made by getIImageFormatJpeg does not own the
  /// object, so its Dispose only zeroes both handles.
  /// </summary>
  internal IImageFormatJpegProxy(IntPtr cPtr, bool cMemoryOwn) : base(VisionNative.IImageFormatJpegProxySwigUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IImageFormatJpegProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IImageFormatJpegProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteIImageFormatJpegProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual double getQuality() {
    double ret = VisionNative.IImageFormatJpegProxyGetQuality(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The value is passed to native as is. Any range rule belongs to the native side.
  /// </summary>
  public virtual void setQuality(double quality) {
    VisionNative.IImageFormatJpegProxySetQuality(swigCPtr, quality);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

}

}
