namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.ScanResolution;

/// <summary>
/// Wraps one native scan-progress update: the current estimate and the percentage done.
/// </summary>
public class ScanProgressUpdateProxy : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the wrapper cannot be collected while a native
  /// call that was given the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper has to delete the native object. Dispose clears it before
  /// deleting, so the object is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. It is false for objects that
  /// belong to another native object, such as the estimate returned by getEstimate.
  /// </summary>
  internal ScanProgressUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer rather than throwing, so native calls receive a null
  /// pointer for it.
  /// </summary>
  internal static HandleRef GetNativeHandle(ScanProgressUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer takes the same release path as an explicit Dispose, so an owning wrapper that
  /// was never disposed still frees its native object.
  /// </summary>
  ~ScanProgressUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        // Ownership is dropped before the delete call, so a second pass through Dispose cannot
        // free the same native object again.
        swigCMemOwn = false;
        NativeBindings.CSharp_delete_ScanProgressUpdateProxy(swigCPtr);
      }
      // The handle is zeroed whether or not this wrapper owned the object, so every later call
      // passes a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed even when nothing was released, so the finalizer never runs
      // Dispose a second time.
      GC.SuppressFinalize(this);
    }
  }

  public virtual IScanEstimateProxy getEstimate() {
    IntPtr cPtr = NativeBindings.CSharp_ScanProgressUpdateProxy_getEstimate(swigCPtr);
    // The estimate is not owned; it belongs to the update. A zero pointer yields null.
    IScanEstimateProxy ret = (cPtr == IntPtr.Zero) ? null : new IScanEstimateProxy(cPtr, false);
    // The native call records a failure instead of throwing across the boundary. It is rethrown
    // here, and the wrapper built above is never returned.
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  public virtual double getPercentageDone() {
    double ret = NativeBindings.CSharp_ScanProgressUpdateProxy_getPercentageDone(swigCPtr);
    // A failed native call still yields a double. That value is discarded when the pending
    // exception is thrown.
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }
}

}
