using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Native image format; the JPEG view of it is taken with getIImageFormatJpeg.
/// </summary>
public class IImageFormatProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IImageFormatProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IImageFormatProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IImageFormatProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps an explicit Dispose and the finalizer from racing. swigCMemOwn is cleared
    // before the delete, so the delete runs at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteIImageFormatProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual ImageFormatTypeProxy getFormatType() {
    ImageFormatTypeProxy ret = (ImageFormatTypeProxy)VisionNative.IImageFormatProxyGetFormatType(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual IImageFormatProxy clone() {
    // Returns an owning copy. Dispose it, or the finalizer deletes it.
    IntPtr cPtr = VisionNative.IImageFormatProxyClone(swigCPtr);
    IImageFormatProxy ret = (cPtr == IntPtr.Zero) ? null : new IImageFormatProxy(cPtr, true);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning JPEG view of obj, valid only while obj lives, or null when native gives
  /// no pointer. A null obj goes over as a zero handle.
  /// </summary>
  public static IImageFormatJpegProxy getIImageFormatJpeg(IImageFormatProxy obj) {
    IntPtr cPtr = VisionNative.IImageFormatProxyGetIImageFormatJpeg(IImageFormatProxy.getCPtr(obj));
    IImageFormatJpegProxy ret = (cPtr == IntPtr.Zero) ? null : new IImageFormatJpegProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
