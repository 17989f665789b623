/*
 * Wraps a native time-estimate object holding elapsed, remaining and predicted-duration values,
 * read through three getters. The public constructors create a native object owned by this
 * wrapper, while the pointer constructor can wrap an existing object without owning it. Ownership
 * decides whether Dispose or the finalizer deletes the native object. Equality and hashing compare
 * native addresses, not the stored times.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class TimeEstimateProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the native object belongs elsewhere, and Dispose only clears the handle.
  /// </summary>
  public TimeEstimateProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TimeEstimateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TimeEstimateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Only an owning wrapper deletes; the flag is cleared first so a second call cannot delete
      // again.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoSsiCommonPINVOKE.delete_TimeEstimateProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Wrappers are equal only when they point at the same native object, so separate objects with
  /// identical times differ, while two disposed wrappers both hold zero and compare equal.
  /// </summary>
  public override bool Equals(object obj) {
      if (obj as TimeEstimateProxy == null) return false;
      return swigCPtr.Handle.ToInt64() == ((TimeEstimateProxy)obj).swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The 64-bit address is truncated to int, which still keeps equal wrappers hashing alike.
  /// </summary>
  public override int GetHashCode(){ return (int)swigCPtr.Handle.ToInt64(); }

  public TimeEstimateProxy() : this(BrimetoSsiCommonPINVOKE.new_TimeEstimateProxy__SWIG_0(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Arguments are elapsed, remaining and predicted duration, the same values the three getters
  /// return.
  /// </summary>
  public TimeEstimateProxy(uint timeElapsed, uint timeRemaining, uint predictedDuration) : this(BrimetoSsiCommonPINVOKE.new_TimeEstimateProxy__SWIG_1(timeElapsed, timeRemaining, predictedDuration), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public TimeEstimateProxy(uint predictedDuration) : this(BrimetoSsiCommonPINVOKE.new_TimeEstimateProxy__SWIG_2(predictedDuration), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getTimeElapsed() {
    // Each getter rethrows any exception native code raised during the call.
    uint ret = BrimetoSsiCommonPINVOKE.TimeEstimateProxy_getTimeElapsed(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getTimeRemaining() {
    uint ret = BrimetoSsiCommonPINVOKE.TimeEstimateProxy_getTimeRemaining(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getPredictedDuration() {
    uint ret = BrimetoSsiCommonPINVOKE.TimeEstimateProxy_getPredictedDuration(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
