/*
 * Wraps a native event that carries a panorama estimate. Constructing it from an
 * IPanoramaEstimateProxy creates an owned native event. The pointer constructor wraps an existing
 * event with the caller's ownership flag. getEstimate returns a fresh managed wrapper over the
 * estimate's native address that never owns it, and each native call rethrows any exception the
 * native side recorded.
 */
using Camera.Features;
using System;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

public class PanoramaStatusUpdateEventProxy : global::System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native event or only forgets the address.
  /// </summary>
  protected bool swigCMemOwn;

  public PanoramaStatusUpdateEventProxy(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(PanoramaStatusUpdateEventProxy obj) {
    // Null maps to a zero handle so native code sees a null pointer.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~PanoramaStatusUpdateEventProxy() {
    // The finalizer reuses Dispose, so an owned native event is freed even if Dispose is never
    // called.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag first ensures at most one native delete.
          swigCMemOwn = false;
          VisionNative.DeletePanoramaStatusUpdateEventProxy(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is PanoramaStatusUpdateEventProxy) 
      equals = (((PanoramaStatusUpdateEventProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equals;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// A null estimate is passed to native code as a null pointer.
  /// </summary>
  public PanoramaStatusUpdateEventProxy(IPanoramaEstimateProxy estimate): this(VisionNative.NewPanoramaStatusUpdateEventProxy(IPanoramaEstimateProxy.getCPtr(estimate)), true)
   {
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

  public IPanoramaEstimateProxy getEstimate() {
    // Each call builds a new wrapper, but two results over the same native estimate compare equal.
    // Passing false means disposing the result never deletes the estimate.
    IPanoramaEstimateProxy result = new IPanoramaEstimateProxy(VisionNative.PanoramaStatusUpdateEventProxyGetEstimate(swigCPtr), false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return result;
  }
}

}
