namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Wraps a native datum-parameters object. Every getter forwards one call and rethrows any
/// exception the native side left pending. Nothing is cached, so repeated calls reach native code
/// each time.
/// </summary>
public class DatumRtcmParametersProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DatumRtcmParametersProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties this wrapper's lifetime to each native call that uses the pointer, so the
    // finalizer cannot delete the object while a call is running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DatumRtcmParametersProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DatumRtcmParametersProxy() {
    Dispose();
  }

  /// <summary>
  /// lock(this) serializes an explicit Dispose with the finalizer. Because the ownership flag is
  /// cleared before the delete, this wrapper deletes the native object at most once, even if the
  /// delete throws.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_DatumRtcmParameters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached even when the handle was already zero, so a repeat call only suppresses
      // finalization again.
      GC.SuppressFinalize(this);
    }
  }

  public virtual int getMessageNumber() {
    int ret = NativeGnss.CSharp_DatumRtcmParameters_getMessageNumber(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int getSourceNameCounter() {
    int ret = NativeGnss.CSharp_DatumRtcmParameters_getSourceNameCounter(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual string getSourceName() {
    string ret = NativeGnss.CSharp_DatumRtcmParameters_getSourceName(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual string getSourceKey() {
    string ret = NativeGnss.CSharp_DatumRtcmParameters_getSourceKey(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int getTargetNameCounter() {
    int ret = NativeGnss.CSharp_DatumRtcmParameters_getTargetNameCounter(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual string getTargetName() {
    string ret = NativeGnss.CSharp_DatumRtcmParameters_getTargetName(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual string getTargetKey() {
    string ret = NativeGnss.CSharp_DatumRtcmParameters_getTargetKey(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int getSystemIDNumber() {
    int ret = NativeGnss.CSharp_DatumRtcmParameters_getSystemIDNumber(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int getInvolvedTransformationMessages() {
    int ret = NativeGnss.CSharp_DatumRtcmParameters_getInvolvedTransformationMessages(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int getPlateNumber() {
    int ret = NativeGnss.CSharp_DatumRtcmParameters_getPlateNumber(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual RtcmDatumCalculationTypeProxy getComputationIndicator() {
    // Casting the native int to the enum performs no range check. A value with no named member
    // comes through as-is instead of throwing.
    RtcmDatumCalculationTypeProxy ret = (RtcmDatumCalculationTypeProxy)NativeGnss.CSharp_DatumRtcmParameters_getComputationIndicator(swigCPtr);
    // The cast runs before this check. On a native failure the enum value is discarded and only
    // the exception reaches the caller.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual RtcmHeightIndicationTypeProxy getHeightIndicator() {
    RtcmHeightIndicationTypeProxy ret = (RtcmHeightIndicationTypeProxy)NativeGnss.CSharp_DatumRtcmParameters_getHeightIndicator(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getValidAreaLatOrigin() {
    double ret = NativeGnss.CSharp_DatumRtcmParameters_getValidAreaLatOrigin(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getValidAreaLongOrigin() {
    double ret = NativeGnss.CSharp_DatumRtcmParameters_getValidAreaLongOrigin(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getValidAreaLatExtents() {
    double ret = NativeGnss.CSharp_DatumRtcmParameters_getValidAreaLatExtents(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getValidAreaLongExtents() {
    double ret = NativeGnss.CSharp_DatumRtcmParameters_getValidAreaLongExtents(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// These getters return the native doubles unchanged. No unit or scale conversion is applied
  /// here.
  /// </summary>
  public virtual double getDX() {
    double ret = NativeGnss.CSharp_DatumRtcmParameters_getDX(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getDY() {
    double ret = NativeGnss.CSharp_DatumRtcmParameters_getDY(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getDZ() {
    double ret = NativeGnss.CSharp_DatumRtcmParameters_getDZ(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getRX() {
    double ret = NativeGnss.CSharp_DatumRtcmParameters_getRX(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getRY() {
    double ret = NativeGnss.CSharp_DatumRtcmParameters_getRY(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getRZ() {
    double ret = NativeGnss.CSharp_DatumRtcmParameters_getRZ(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getSF() {
    double ret = NativeGnss.CSharp_DatumRtcmParameters_getSF(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// These three values are read by separate native calls, so they are not read together as one
  /// consistent set.
  /// </summary>
  public virtual double getMoloBadekasX() {
    double ret = NativeGnss.CSharp_DatumRtcmParameters_getMoloBadekasX(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getMoloBadekasY() {
    double ret = NativeGnss.CSharp_DatumRtcmParameters_getMoloBadekasY(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getMoloBadekasZ() {
    double ret = NativeGnss.CSharp_DatumRtcmParameters_getMoloBadekasZ(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getSourceSemiMajorAxis() {
    double ret = NativeGnss.CSharp_DatumRtcmParameters_getSourceSemiMajorAxis(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getSourceSemiMinorAxis() {
    double ret = NativeGnss.CSharp_DatumRtcmParameters_getSourceSemiMinorAxis(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getTargetSemiMajorAxis() {
    double ret = NativeGnss.CSharp_DatumRtcmParameters_getTargetSemiMajorAxis(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getTargetSemiMinorAxis() {
    double ret = NativeGnss.CSharp_DatumRtcmParameters_getTargetSemiMinorAxis(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int getHorz7PQualityIndicator() {
    int ret = NativeGnss.CSharp_DatumRtcmParameters_getHorz7PQualityIndicator(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int getVert7PQualityIndicator() {
    int ret = NativeGnss.CSharp_DatumRtcmParameters_getVert7PQualityIndicator(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
