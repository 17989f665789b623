using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Frame capture parameter.
/// </summary>
public class ICaptureParameterFrameProxy : IImageCaptureParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer upcast to its own type, and this class keeps the original
  /// pointer for its own calls.
  /// </summary>
  internal ICaptureParameterFrameProxy(IntPtr cPtr, bool cMemoryOwn) : base(VisionNative.ICaptureParameterFrameProxySwigUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICaptureParameterFrameProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICaptureParameterFrameProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteICaptureParameterFrameProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual FrameTypeVector listAllFrameTypes() {
    IntPtr cPtr = VisionNative.ICaptureParameterFrameProxyListAllFrameTypes(swigCPtr);
    // The caller owns the returned vector, and disposing it frees the native vector. A zero
    // pointer becomes null, not an empty vector.
    FrameTypeVector ret = (cPtr == IntPtr.Zero) ? null : new FrameTypeVector(cPtr, true);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual IFrameProxy createFrame(FrameTypeProxy frameType) {
    IntPtr cPtr = VisionNative.ICaptureParameterFrameProxyCreateFrame(swigCPtr, (int)frameType);
    // A created frame is owned by its wrapper and deleted on Dispose. The results of getFrame and
    // getDefaultFrame stay owned on the native side.
    IFrameProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameProxy(cPtr, true);
    // If an exception is pending, the owning wrapper built above is dropped and freed only by its
    // finalizer.
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual IFrameProxy getFrame() {
    IntPtr cPtr = VisionNative.ICaptureParameterFrameProxyGetFrame(swigCPtr);
    IFrameProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setFrame(IFrameProxy frame) {
    // A null frame is passed as a zero pointer. The argument keeps its own ownership flag, so a
    // frame from createFrame still deletes its object when disposed.
    VisionNative.ICaptureParameterFrameProxySetFrame(swigCPtr, IFrameProxy.getCPtr(frame));
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

  public virtual IFrameProxy getDefaultFrame() {
    IntPtr cPtr = VisionNative.ICaptureParameterFrameProxyGetDefaultFrame(swigCPtr);
    IFrameProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
