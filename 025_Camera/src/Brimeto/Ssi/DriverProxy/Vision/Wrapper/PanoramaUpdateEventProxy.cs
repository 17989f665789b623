/*
 * Wraps a native event that pairs a capture with an integer image index. The capture-and-index
 * constructor creates an owned native event. The pointer constructor wraps an existing event with
 * the caller's ownership flag. getImageIndex and getCapture query native memory on every call and
 * rethrow any exception the native side recorded. getCapture hands back a wrapper that never owns
 * the capture, and Dispose deletes the native event only when this wrapper owns it.
 */
using Camera.Features;
using System;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

public class PanoramaUpdateEventProxy : global::System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, this wrapper is responsible for deleting the native event.
  /// </summary>
  protected bool swigCMemOwn;

  public PanoramaUpdateEventProxy(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(PanoramaUpdateEventProxy obj) {
    // A null wrapper yields a zero handle, giving native code a null pointer.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~PanoramaUpdateEventProxy() {
    // Finalization falls back to Dispose so an owned native event is not left allocated.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete so repeated calls skip it.
          swigCMemOwn = false;
          VisionNative.DeletePanoramaUpdateEventProxy(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is PanoramaUpdateEventProxy) 
      equals = (((PanoramaUpdateEventProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equals;
  }

  public override int GetHashCode() {
    // The 64-bit address is truncated to int, so distinct events can share a hash code.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// A null capture is sent as a null pointer, and the index is forwarded unchecked.
  /// </summary>
  public PanoramaUpdateEventProxy(ICaptureProxy capture, int index): this(VisionNative.NewPanoramaUpdateEventProxy(ICaptureProxy.getCPtr(capture), index), true)
   {
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

  public int getImageIndex() {
    // The value comes straight from the native event each call; nothing is cached here.
    int result = VisionNative.PanoramaUpdateEventProxyGetImageIndex(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return result;
  }

  public ICaptureProxy getCapture() {
    // Ownership false means disposing the returned capture wrapper never deletes the native
    // capture.
    ICaptureProxy result = new ICaptureProxy(VisionNative.PanoramaUpdateEventProxyGetCapture(swigCPtr), false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return result;
  }
}

}
