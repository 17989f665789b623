using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Vision interface of a connected instrument: lists and opens its cameras.
/// </summary>
public class ISsiVisionProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class keeps the upcast pointer, while this class keeps the original one for the
  /// vision calls below.
  /// </summary>
  internal ISsiVisionProxy(IntPtr cPtr, bool cMemoryOwn) : base(VisionNative.ISsiVisionProxySwigUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISsiVisionProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiVisionProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The flag is cleared before the delete so that base.Dispose below, which shares it,
          // skips its own delete.
          VisionNative.DeleteISsiVisionProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Returns the vision view of a general interface, or null when the native call gives a null
  /// pointer. The view does not own the native object.
  /// </summary>
  public static ISsiVisionProxy getSsiVision(ISsiInterfaceProxy obj) {
    IntPtr cPtr = VisionNative.ISsiVisionProxyGetSsiVision(ISsiInterfaceProxy.getCPtr(obj));
    ISsiVisionProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiVisionProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual CameraInformationVector listAvailableCameras() {
    IntPtr cPtr = VisionNative.ISsiVisionProxyListAvailableCameras(swigCPtr);
    // The camera list is created with ownership, so its native copy is freed when the vector is
    // disposed or finalized.
    CameraInformationVector ret = (cPtr == IntPtr.Zero) ? null : new CameraInformationVector(cPtr, true);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool hasCamera(CameraInformationProxy camera) {
    // The camera enum crosses the native boundary as its integer value.
    bool ret = VisionNative.ISsiVisionProxyHasCamera(swigCPtr, (int)camera);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual ICameraProxy getCamera(CameraInformationProxy camera) {
    IntPtr cPtr = VisionNative.ISsiVisionProxyGetCamera(swigCPtr, (int)camera);
    // Unlike the list, the camera proxy is made without ownership and never deletes the native
    // camera.
    ICameraProxy ret = (cPtr == IntPtr.Zero) ? null : new ICameraProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual IFrameDecoderProxy CreateFrameDecoder(FrameDecoderTypeProxy type) {
    IntPtr cPtr = VisionNative.ISsiVisionProxyCreateFrameDecoder(swigCPtr, (int)type);
    // The decoder is owned by the returned proxy; disposing or finalizing it deletes the native
    // decoder.
    IFrameDecoderProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameDecoderProxy(cPtr, true);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
