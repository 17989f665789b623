/*
 * Wraps a native scan estimate, exposing a time estimate and three point counts. Each getter calls
 * native code through the stored pointer, then rethrows any pending native exception before
 * returning its value. Dispose deletes the native object only when the wrapper owns it.
 * IScanParameterProxy.estimateScan creates owning instances.
 */
namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.ScanResolution;

public class IScanEstimateProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native estimate, and the flag is cleared first so that a
  /// repeated Dispose is a no-op.
  /// </summary>
  protected bool swigCMemOwn;

  internal IScanEstimateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IScanEstimateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IScanEstimateProxy() {
    Dispose();
  }

  /// <summary>
  /// A wrapper that does not own the native object only forgets its pointer here.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        NativeBindings.CSharp_delete_IScanEstimateProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    if (ReferenceEquals(this, obj)) return true;
    IScanEstimateProxy other = obj as IScanEstimateProxy;
    if (other == null) return false;
    return this.swigCPtr.Handle == other.swigCPtr.Handle;
  }
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual Brimeto.Ssi.DriverProxy.Common.Wrapper.TimeEstimateProxy getTimeEstimate() {
  // The time estimate is wrapped without ownership, so disposing it leaves native memory to the
  // native side.
  Brimeto.Ssi.DriverProxy.Common.Wrapper.TimeEstimateProxy ret = new Brimeto.Ssi.DriverProxy.Common.Wrapper.TimeEstimateProxy(NativeBindings.CSharp_IScanEstimateProxy_getTimeEstimate(swigCPtr), false);
  if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  public virtual int getPointsNumberRemaining() {
    // The value is read before the exception check, so a pending native exception replaces the
    // returned count.
    int ret = NativeBindings.CSharp_IScanEstimateProxy_getPointsNumberRemaining(swigCPtr);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  public virtual int getPointsNumberScanned() {
    int ret = NativeBindings.CSharp_IScanEstimateProxy_getPointsNumberScanned(swigCPtr);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  public virtual int getPointsNumberPredicted() {
    int ret = NativeBindings.CSharp_IScanEstimateProxy_getPointsNumberPredicted(swigCPtr);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }
}

}
