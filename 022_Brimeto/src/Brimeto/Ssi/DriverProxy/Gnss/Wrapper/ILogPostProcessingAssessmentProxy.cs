namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Read-only post-processing assessment entry. Views from
/// ILogInfoProxy.getLogPostProcessingAssessment never own the native object, so disposing them
/// leaves it in place.
/// </summary>
public class ILogPostProcessingAssessmentProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  internal ILogPostProcessingAssessmentProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILogPostProcessingAssessmentProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogPostProcessingAssessmentProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogPostProcessingAssessmentProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILogPostProcessingAssessmentProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual double getCurrentHorizontal() {
    double ret = NativeGnss.CSharp_ILogPostProcessingAssessmentProxy_getCurrentHorizontal(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getCurrentVertical() {
    double ret = NativeGnss.CSharp_ILogPostProcessingAssessmentProxy_getCurrentVertical(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// This getter returns a signed int, unlike the double-valued getters around it. The value is
  /// passed through without a range check.
  /// </summary>
  public virtual int getNumberOfUsedSatellites() {
    int ret = NativeGnss.CSharp_ILogPostProcessingAssessmentProxy_getNumberOfUsedSatellites(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getCurrentLoggingDuration() {
    double ret = NativeGnss.CSharp_ILogPostProcessingAssessmentProxy_getCurrentLoggingDuration(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// This returns a double, unlike ILogPointCodeParameterProxy.getCode, which returns a string.
  /// </summary>
  public virtual double getCode() {
    double ret = NativeGnss.CSharp_ILogPostProcessingAssessmentProxy_getCode(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getCarrier() {
    double ret = NativeGnss.CSharp_ILogPostProcessingAssessmentProxy_getCarrier(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
