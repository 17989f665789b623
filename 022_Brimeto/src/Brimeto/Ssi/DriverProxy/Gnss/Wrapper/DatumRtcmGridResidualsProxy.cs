namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Wraps a native grid-residuals object. Each getter is one native call followed by a check for an
/// exception the native side left pending.
/// </summary>
public class DatumRtcmGridResidualsProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DatumRtcmGridResidualsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable during each native call, so the finalizer cannot
    // delete the native object while a call runs.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of this
  /// method throwing.
  /// </summary>
  internal static HandleRef getCPtr(DatumRtcmGridResidualsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DatumRtcmGridResidualsProxy() {
    Dispose();
  }

  /// <summary>
  /// lock(this) serializes an explicit call with the finalizer thread. The flag is cleared before
  /// the delete, so a delete that throws is never retried.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_DatumRtcmGridResiduals(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual int getMessageNumber() {
    int ret = NativeGnss.CSharp_DatumRtcmGridResiduals_getMessageNumber(swigCPtr);
    // Checked right after the call, so a native failure surfaces here instead of returning
    // whatever value the native side produced.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int getSystemIDNumber() {
    int ret = NativeGnss.CSharp_DatumRtcmGridResiduals_getSystemIDNumber(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int getHorizontalShiftIndicator() {
    int ret = NativeGnss.CSharp_DatumRtcmGridResiduals_getHorizontalShiftIndicator(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int getVerticalShiftIndicator() {
    int ret = NativeGnss.CSharp_DatumRtcmGridResiduals_getVerticalShiftIndicator(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getGridAreaLatOrigin() {
    double ret = NativeGnss.CSharp_DatumRtcmGridResiduals_getGridAreaLatOrigin(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getGridAreaLongOrigin() {
    double ret = NativeGnss.CSharp_DatumRtcmGridResiduals_getGridAreaLongOrigin(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getGridAreaLatSpacing() {
    double ret = NativeGnss.CSharp_DatumRtcmGridResiduals_getGridAreaLatSpacing(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getGridAreaLongSpacing() {
    double ret = NativeGnss.CSharp_DatumRtcmGridResiduals_getGridAreaLongSpacing(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getMeanLatOffset() {
    double ret = NativeGnss.CSharp_DatumRtcmGridResiduals_getMeanLatOffset(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getMeanLongOffset() {
    double ret = NativeGnss.CSharp_DatumRtcmGridResiduals_getMeanLongOffset(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getMeanAltOffset() {
    double ret = NativeGnss.CSharp_DatumRtcmGridResiduals_getMeanAltOffset(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual DoubleVectorGNSS getLatOffsets() {
    IntPtr cPtr = NativeGnss.CSharp_DatumRtcmGridResiduals_getLatOffsets(swigCPtr);
    // The vector is wrapped without ownership, so disposing or finalizing the returned object only
    // clears its handle and never deletes the native vector. A zero pointer comes back as null.
    DoubleVectorGNSS ret = (cPtr == IntPtr.Zero) ? null : new DoubleVectorGNSS(cPtr, false);
    // The wrapper is built before this check. Because it does not own the vector, a thrown
    // exception leaves nothing to release.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual DoubleVectorGNSS getLongOffsets() {
    IntPtr cPtr = NativeGnss.CSharp_DatumRtcmGridResiduals_getLongOffsets(swigCPtr);
    DoubleVectorGNSS ret = (cPtr == IntPtr.Zero) ? null : new DoubleVectorGNSS(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual DoubleVectorGNSS getAltOffsets() {
    IntPtr cPtr = NativeGnss.CSharp_DatumRtcmGridResiduals_getAltOffsets(swigCPtr);
    DoubleVectorGNSS ret = (cPtr == IntPtr.Zero) ? null : new DoubleVectorGNSS(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int getHorizontalInterpolationMethod() {
    int ret = NativeGnss.CSharp_DatumRtcmGridResiduals_getHorizontalInterpolationMethod(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int getVerticalInterpolationMethod() {
    int ret = NativeGnss.CSharp_DatumRtcmGridResiduals_getVerticalInterpolationMethod(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int getHorizontalGridQualityIndicator() {
    int ret = NativeGnss.CSharp_DatumRtcmGridResiduals_getHorizontalGridQualityIndicator(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int getVerticalGridQualityIndicator() {
    int ret = NativeGnss.CSharp_DatumRtcmGridResiduals_getVerticalGridQualityIndicator(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int getModifiedJulianDate() {
    int ret = NativeGnss.CSharp_DatumRtcmGridResiduals_getModifiedJulianDate(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
