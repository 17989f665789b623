namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Base wrapper for native log info entries. swigCMemOwn decides whether Dispose deletes the native
/// object. Wrappers from the static getters and from ILogInfoVector never own it.
/// </summary>
public class ILogInfoProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call is using the pointer.
  /// </summary>
  internal ILogInfoProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the static getters pass a null pointer on instead of
  /// throwing here.
  /// </summary>
  internal static HandleRef getCPtr(ILogInfoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogInfoProxy() {
    Dispose();
  }

  /// <summary>
  /// The finalizer and explicit calls both end here. After the first call the handle is zero, so
  /// later calls delete nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // This is cleared under the lock before the delete, so a repeated call or the finalizer
          // can never delete twice.
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILogInfoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After an explicit Dispose the finalizer has nothing left to do.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The native integer is cast straight to the enum, so a value with no named member passes
  /// through unchecked.
  /// </summary>
  public virtual LoggingInfoTypeProxy getLoggingInfoType() {
    LoggingInfoTypeProxy ret = (LoggingInfoTypeProxy)NativeGnss.CSharp_ILogInfoProxy_getLoggingInfoType(swigCPtr);
    // Any native call can leave a pending error. Checking after each call rethrows it as a managed
    // exception before the result is used.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The copy is wrapped as the base type with ownership, so disposing it, or its finalizer,
  /// deletes the copy. The static getters below still accept it.
  /// </summary>
  public virtual ILogInfoProxy clone() {
    IntPtr cPtr = NativeGnss.CSharp_ILogInfoProxy_clone(swigCPtr);
    // A zero pointer becomes null rather than a wrapper around nothing.
    ILogInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogInfoProxy(cPtr, true);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Each static getter returns a specific view of iObj, or null when the native side yields no
  /// pointer. A null iObj is passed as a zero handle.
  /// </summary>
  public static ILogAvailableMemoryProxy getAvailableMemory(ILogInfoProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ILogInfoProxy_getAvailableMemory(ILogInfoProxy.getCPtr(iObj));
    // The view does not own the native object, so disposing it deletes nothing. The object behind
    // iObj must outlive the view.
    ILogAvailableMemoryProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogAvailableMemoryProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ILogFileInfoProxy getLogFileInfo(ILogInfoProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ILogInfoProxy_getLogFileInfo(ILogInfoProxy.getCPtr(iObj));
    ILogFileInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogFileInfoProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ILogTimeProxy getLogTime(ILogInfoProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ILogInfoProxy_getLogTime(ILogInfoProxy.getCPtr(iObj));
    ILogTimeProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogTimeProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ILogStartTimeProxy getLogStartTime(ILogInfoProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ILogInfoProxy_getLogStartTime(ILogInfoProxy.getCPtr(iObj));
    ILogStartTimeProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogStartTimeProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ILogTimeFastStaticProxy getLogTimeFastStatic(ILogInfoProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ILogInfoProxy_getLogTimeFastStatic(ILogInfoProxy.getCPtr(iObj));
    ILogTimeFastStaticProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogTimeFastStaticProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ILogStateProxy getLogState(ILogInfoProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ILogInfoProxy_getLogState(ILogInfoProxy.getCPtr(iObj));
    ILogStateProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogStateProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ILogTimeToGoProxy getLogTimeToGo(ILogInfoProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ILogInfoProxy_getLogTimeToGo(ILogInfoProxy.getCPtr(iObj));
    ILogTimeToGoProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogTimeToGoProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ILogSessionStateProxy getLogSessionState(ILogInfoProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ILogInfoProxy_getLogSessionState(ILogInfoProxy.getCPtr(iObj));
    ILogSessionStateProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogSessionStateProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ILogSurveyModeProxy getLogSurveyMode(ILogInfoProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ILogInfoProxy_getLogSurveyMode(ILogInfoProxy.getCPtr(iObj));
    ILogSurveyModeProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogSurveyModeProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ILogSurveyMotionStateProxy getLogSurveyMotionState(ILogInfoProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ILogInfoProxy_getLogSurveyMotionState(ILogInfoProxy.getCPtr(iObj));
    ILogSurveyMotionStateProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogSurveyMotionStateProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ILogSurveyTypeProxy getLogSurveyType(ILogInfoProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ILogInfoProxy_getLogSurveyType(ILogInfoProxy.getCPtr(iObj));
    ILogSurveyTypeProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogSurveyTypeProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ILogAntennaHeightProxy getLogAntennaHeight(ILogInfoProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ILogInfoProxy_getLogAntennaHeight(ILogInfoProxy.getCPtr(iObj));
    ILogAntennaHeightProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogAntennaHeightProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ILogPointNameProxy getLogPointName(ILogInfoProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ILogInfoProxy_getLogPointName(ILogInfoProxy.getCPtr(iObj));
    ILogPointNameProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogPointNameProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ILogSessionNameProxy getLogSessionName(ILogInfoProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ILogInfoProxy_getLogSessionName(ILogInfoProxy.getCPtr(iObj));
    ILogSessionNameProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogSessionNameProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ILogAntennaProxy getLogAntenna(ILogInfoProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ILogInfoProxy_getLogAntenna(ILogInfoProxy.getCPtr(iObj));
    ILogAntennaProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogAntennaProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ILogIntervalProxy getLogInterval(ILogInfoProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ILogInfoProxy_getLogInterval(ILogInfoProxy.getCPtr(iObj));
    ILogIntervalProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogIntervalProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ILogStaticEpochsProxy getLogStaticEpochs(ILogInfoProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ILogInfoProxy_getLogStaticEpochs(ILogInfoProxy.getCPtr(iObj));
    ILogStaticEpochsProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogStaticEpochsProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ILogElevationMaskProxy getLogElevationMask(ILogInfoProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ILogInfoProxy_getLogElevationMask(ILogInfoProxy.getCPtr(iObj));
    ILogElevationMaskProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogElevationMaskProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ILogPostProcessingAssessmentProxy getLogPostProcessingAssessment(ILogInfoProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ILogInfoProxy_getLogPostProcessingAssessment(ILogInfoProxy.getCPtr(iObj));
    ILogPostProcessingAssessmentProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogPostProcessingAssessmentProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
