/*
 * Wraps a native event that carries a single PanoramaStateProxy value. The object is either
 * created here from a state, which makes this wrapper its owner, or wrapped around an existing
 * pointer with the ownership flag the caller passes. getState reads the value back from native
 * memory on each call, and Dispose deletes the native event only when this wrapper owns it.
 */
using Camera.Features;
using System;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

public class PanoramaStateUpdateEventProxy : global::System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When false, Dispose only clears the handle and leaves the native event alive.
  /// </summary>
  protected bool swigCMemOwn;

  public PanoramaStateUpdateEventProxy(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(PanoramaStateUpdateEventProxy obj) {
    // Null becomes a zero handle, so native code receives a null pointer.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~PanoramaStateUpdateEventProxy() {
    // An owning wrapper that is never disposed still frees its native event when it is finalized.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before deletion, so a repeated Dispose or a later finalizer does not delete
          // the event again.
          swigCMemOwn = false;
          VisionNative.DeletePanoramaStateUpdateEventProxy(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is PanoramaStateUpdateEventProxy) 
      equals = (((PanoramaStateUpdateEventProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equals;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The enum crosses to native code as its int value.
  /// </summary>
  public PanoramaStateUpdateEventProxy(PanoramaStateProxy panoramaState): this(VisionNative.NewPanoramaStateUpdateEventProxy((int)panoramaState), true)
   {
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

  public PanoramaStateProxy getState() {
    // The int returned by native code is cast back to the enum without any range check here.
    PanoramaStateProxy result = (PanoramaStateProxy)VisionNative.PanoramaStateUpdateEventProxyGetState(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return result;
  }
}

}
