using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Progress and time estimate of a panorama.
/// </summary>
public class IPanoramaEstimateProxy : IDisposable {
  /// <summary>
  /// Handle used for every native call; it is zeroed on dispose.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IPanoramaEstimateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IPanoramaEstimateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPanoramaEstimateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteIPanoramaEstimateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Dispose can be called any number of times; only the first owning call deletes.
      GC.SuppressFinalize(this);
    }
  }

  public virtual int getImagesCompleted() {
    int ret = VisionNative.IPanoramaEstimateProxyGetImagesCompleted(swigCPtr);
    // Pending native errors are rethrown after the count has been read.
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int getImagesTotal() {
    int ret = VisionNative.IPanoramaEstimateProxyGetImagesTotal(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual TimeEstimateProxy getTimeEstimate() {
    IntPtr cPtr = VisionNative.IPanoramaEstimateProxyGetTimeEstimate(swigCPtr);
    // The time estimate is a non-owning view: disposing it leaves the native object to this
    // estimate's owner.
    TimeEstimateProxy ret = (cPtr == IntPtr.Zero) ? null : new TimeEstimateProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
