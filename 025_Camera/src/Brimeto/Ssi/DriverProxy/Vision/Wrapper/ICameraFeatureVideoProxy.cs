using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Video streaming feature of a camera.
/// </summary>
public class ICameraFeatureVideoProxy : ICameraFeatureProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Base gets the upcast pointer and shares the ownership flag; a view from getCameraFeatureVideo
  /// passes false, so neither pointer is ever deleted.
  /// </summary>
  internal ICameraFeatureVideoProxy(IntPtr cPtr, bool cMemoryOwn) : base(VisionNative.ICameraFeatureVideoProxySwigUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICameraFeatureVideoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICameraFeatureVideoProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Flag cleared first so the following base.Dispose does not delete through the base
          // pointer too.
          VisionNative.DeleteICameraFeatureVideoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Called inside the lock, after this class has zeroed its own handle.
      base.Dispose();
    }
  }

  public virtual void addVideoStreamingUpdateListener(IVideoStreamingUpdateListenerProxy listener) {
    // Listeners are forwarded as native handles; a null listener becomes a zero handle.
    VisionNative.ICameraFeatureVideoProxyAddVideoStreamingUpdateListener(swigCPtr, IVideoStreamingUpdateListenerProxy.getCPtr(listener));
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

  public virtual void removeVideoStreamingUpdateListener(IVideoStreamingUpdateListenerProxy listener) {
    VisionNative.ICameraFeatureVideoProxyRemoveVideoStreamingUpdateListener(swigCPtr, IVideoStreamingUpdateListenerProxy.getCPtr(listener));
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

  public virtual void addStreamingStateChangedListener(IStreamingStateChangedListenerProxy listener) {
    VisionNative.ICameraFeatureVideoProxyAddStreamingStateChangedListener(swigCPtr, IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

  public virtual void removeStreamingStateChangedListener(IStreamingStateChangedListenerProxy listener) {
    VisionNative.ICameraFeatureVideoProxyRemoveStreamingStateChangedListener(swigCPtr, IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

  public virtual StreamingStateProxy getVideoStreamingState() {
    // Unchecked cast: an unknown native state becomes an unnamed StreamingStateProxy value rather
    // than an exception.
    StreamingStateProxy ret = (StreamingStateProxy)VisionNative.ICameraFeatureVideoProxyGetVideoStreamingState(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void startVideo(ICaptureParameterVector captureParameters) {
    VisionNative.ICameraFeatureVideoProxyStartVideo(swigCPtr, ICaptureParameterVector.GetHandle(captureParameters));
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

  public virtual void stopVideo() {
    VisionNative.ICameraFeatureVideoProxyStopVideo(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

  public virtual void changeVideo(ICaptureParameterVector captureParameters) {
    // Takes a parameter vector like startVideo; any native failure arrives as the pending
    // exception thrown below.
    VisionNative.ICameraFeatureVideoProxyChangeVideo(swigCPtr, ICaptureParameterVector.GetHandle(captureParameters));
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

  public virtual void setCommunicator(ICommunicatorProxy communicator) {
    // A null communicator is forwarded as a zero handle; nothing here rejects it.
    VisionNative.ICameraFeatureVideoProxySetCommunicator(swigCPtr, ICommunicatorProxy.getCPtr(communicator));
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

}

}
