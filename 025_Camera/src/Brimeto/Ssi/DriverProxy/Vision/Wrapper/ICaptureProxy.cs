using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Native capture; the image view of it is taken with IImageCaptureProxy.getIImageCapture.
/// </summary>
public class ICaptureProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICaptureProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable for the length of each native call that takes
    // swigCPtr.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICaptureProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICaptureProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteICaptureProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual CaptureTypeProxy getCaptureType() {
    CaptureTypeProxy ret = (CaptureTypeProxy)VisionNative.ICaptureProxyGetCaptureType(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual ICaptureProxy clone() {
    // clone returns a new owning wrapper. Dispose it, or the finalizer deletes the copy.
    IntPtr cPtr = VisionNative.ICaptureProxyClone(swigCPtr);
    ICaptureProxy ret = (cPtr == IntPtr.Zero) ? null : new ICaptureProxy(cPtr, true);
    // If a native error is pending, the wrapper made above is dropped unreturned and left to its
    // finalizer.
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
