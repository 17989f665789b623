using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Image capture feature of a camera.
/// </summary>
public class ICameraFeatureImageProxy : ICameraFeatureProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base proxy gets the upcast pointer and the shared ownership flag; this class keeps the
  /// derived pointer for its own calls.
  /// </summary>
  internal ICameraFeatureImageProxy(IntPtr cPtr, bool cMemoryOwn) : base(VisionNative.ICameraFeatureImageProxySwigUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICameraFeatureImageProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICameraFeatureImageProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the shared flag here makes base.Dispose only zero its handle, so the native
        // object is deleted once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteICameraFeatureImageProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual ICaptureProxy captureImage() {
    IntPtr cPtr = VisionNative.ICameraFeatureImageProxyCaptureImageSwig0(swigCPtr);
    // The returned proxy owns the capture; null when native code returns no object.
    ICaptureProxy ret = (cPtr == IntPtr.Zero) ? null : new ICaptureProxy(cPtr, true);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual ICaptureProxy captureImage(ICaptureParameterVector captureParameters) {
    IntPtr cPtr = VisionNative.ICameraFeatureImageProxyCaptureImageSwig1(swigCPtr, ICaptureParameterVector.GetHandle(captureParameters));
    ICaptureProxy ret = (cPtr == IntPtr.Zero) ? null : new ICaptureProxy(cPtr, true);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
