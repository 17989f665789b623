using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Image format capture parameter.
/// </summary>
public class ICaptureParameterImageFormatProxy : IImageCaptureParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer upcast to its own type, and this class keeps the original
  /// pointer for its own calls.
  /// </summary>
  internal ICaptureParameterImageFormatProxy(IntPtr cPtr, bool cMemoryOwn) : base(VisionNative.ICaptureParameterImageFormatProxySwigUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICaptureParameterImageFormatProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICaptureParameterImageFormatProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteICaptureParameterImageFormatProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual ImageFormatTypeVector listSupportedImageFormatTypes() {
    IntPtr cPtr = VisionNative.ICaptureParameterImageFormatProxyListSupportedImageFormatTypes(swigCPtr);
    // The caller owns the returned vector, and disposing it frees the native vector. A zero
    // pointer becomes null.
    ImageFormatTypeVector ret = (cPtr == IntPtr.Zero) ? null : new ImageFormatTypeVector(cPtr, true);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool isSupported(ImageFormatTypeProxy imageFormatType) {
    // The enum is passed as its underlying int, so values with no defined name reach native code
    // unchecked.
    bool ret = VisionNative.ICaptureParameterImageFormatProxyIsSupported(swigCPtr, (int)imageFormatType);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual IImageFormatProxy createImageFormat(ImageFormatTypeProxy imageFormatType) {
    IntPtr cPtr = VisionNative.ICaptureParameterImageFormatProxyCreateImageFormat(swigCPtr, (int)imageFormatType);
    // The created format is owned by its wrapper and deleted on Dispose. Keep it undisposed for as
    // long as native code may still use it after setImageFormat.
    IImageFormatProxy ret = (cPtr == IntPtr.Zero) ? null : new IImageFormatProxy(cPtr, true);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual IImageFormatProxy getImageFormat() {
    IntPtr cPtr = VisionNative.ICaptureParameterImageFormatProxyGetImageFormat(swigCPtr);
    // Returns a non-owning view, so disposing it leaves the current native format in place.
    IImageFormatProxy ret = (cPtr == IntPtr.Zero) ? null : new IImageFormatProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setImageFormat(IImageFormatProxy imageFormat) {
    // A null format is passed as a zero pointer. The argument keeps its own ownership flag, so
    // handing it over here does not stop its Dispose from deleting it.
    VisionNative.ICaptureParameterImageFormatProxySetImageFormat(swigCPtr, IImageFormatProxy.getCPtr(imageFormat));
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

  public virtual IImageFormatProxy getDefaultImageFormat() {
    IntPtr cPtr = VisionNative.ICaptureParameterImageFormatProxyGetDefaultImageFormat(swigCPtr);
    IImageFormatProxy ret = (cPtr == IntPtr.Zero) ? null : new IImageFormatProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
