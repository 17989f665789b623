namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Entry point for survey logging on a given interface.
/// </summary>
public class ISsiDataLogSurveyProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiDataLogSurveyProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiDataLogSurveyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiDataLogSurveyProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ISsiDataLogSurveyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A null interface becomes a zero handle. The returned proxy is non-owning, or null when native
  /// returns no object.
  /// </summary>
  public static ISsiDataLogSurveyProxy getSsiDataLogSurvey(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = NativeGnss.CSharp_ISsiDataLogSurveyProxy_getSsiDataLogSurvey(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(ssiInterface));
    ISsiDataLogSurveyProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiDataLogSurveyProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The created parameter is wrapped without ownership, so disposing the proxy never frees it.
  /// </summary>
  public virtual ILogParameterProxy createLogParameter(LogParameterTypeProxy type) {
    IntPtr cPtr = NativeGnss.CSharp_ISsiDataLogSurveyProxy_createLogParameter(swigCPtr, (int)type);
    ILogParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogParameterProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual SurveyMotionStateProxy getCurrentSurveyMotionState() {
    SurveyMotionStateProxy ret = (SurveyMotionStateProxy)NativeGnss.CSharp_ISsiDataLogSurveyProxy_getCurrentSurveyMotionState(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getLogInterval() {
    double ret = NativeGnss.CSharp_ISsiDataLogSurveyProxy_getLogInterval(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool isLoggingActive() {
    bool ret = NativeGnss.CSharp_ISsiDataLogSurveyProxy_isLoggingActive(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// A null settings object is passed as a zero handle. The session proxy does not own the native
  /// session and is null if none was returned.
  /// </summary>
  public virtual ISurveyLogSessionProxy startSurvey(LogSettingsProxy logSettings) {
    IntPtr cPtr = NativeGnss.CSharp_ISsiDataLogSurveyProxy_startSurvey(swigCPtr, LogSettingsProxy.GetCPtr(logSettings));
    ISurveyLogSessionProxy ret = (cPtr == IntPtr.Zero) ? null : new ISurveyLogSessionProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void endSurvey() {
    // Any native error, such as ending with no survey active, is raised only as the pending
    // exception after the call.
    NativeGnss.CSharp_ISsiDataLogSurveyProxy_endSurvey(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual SurveyLogSessionTypeVector listSupportedSessionTypes() {
    IntPtr cPtr = NativeGnss.CSharp_ISsiDataLogSurveyProxy_listSupportedSessionTypes(swigCPtr);
    SurveyLogSessionTypeVector ret = (cPtr == IntPtr.Zero) ? null : new SurveyLogSessionTypeVector(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The session type crosses as its integer value. A zero result gives null rather than an empty
  /// vector.
  /// </summary>
  public virtual LogParameterTypeVector listSupportedSurveyLogParameters(SurveyLogSessionTypeProxy sessionType) {
    IntPtr cPtr = NativeGnss.CSharp_ISsiDataLogSurveyProxy_listSupportedSurveyLogParameters(swigCPtr, (int)sessionType);
    LogParameterTypeVector ret = (cPtr == IntPtr.Zero) ? null : new LogParameterTypeVector(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
