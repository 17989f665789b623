using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.ContractsProxy.Wrapper {

/// <summary>
/// Native contract of the sensor area an image was taken from and the size of the image.
/// </summary>
public class IImagePropertyProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes the pointer as given; only an owning proxy deletes the native object on Dispose.
  /// </summary>
  internal IImagePropertyProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IImagePropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IImagePropertyProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Runs at most once per owning proxy, because the flag is cleared just above.
          VisionNative.DeleteIImagePropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization on every call means a disposed proxy never reaches the finalizer.
      GC.SuppressFinalize(this);
    }
  }

  public virtual int getImageWidth() {
    // All six getters return plain ints from native code, then rethrow any exception the native
    // call left pending.
    int ret = VisionNative.IImagePropertyProxyGetImageWidth(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int getImageHeight() {
    int ret = VisionNative.IImagePropertyProxyGetImageHeight(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int getSourceColumnInPixel() {
    int ret = VisionNative.IImagePropertyProxyGetSourceColumnInPixel(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int getSourceRowInPixel() {
    int ret = VisionNative.IImagePropertyProxyGetSourceRowInPixel(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int getSourceWidthInPixel() {
    int ret = VisionNative.IImagePropertyProxyGetSourceWidthInPixel(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int getSourceHeightInPixel() {
    int ret = VisionNative.IImagePropertyProxyGetSourceHeightInPixel(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
