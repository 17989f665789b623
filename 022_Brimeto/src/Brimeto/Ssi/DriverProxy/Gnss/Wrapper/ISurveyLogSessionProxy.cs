/*
 * Wraps a native survey log session in a managed object that holds the native pointer and an
 * ownership flag. Each instance method passes swigCPtr to a NativeGnss entry point. It then checks
 * NativeGnss.PendingExceptionState and throws any error the native side left pending before it
 * returns. Returned objects come back either as borrowed wrappers, which never free native memory,
 * or as owned wrappers that the caller disposes. Three static methods take a session and return a
 * narrower session kind, or null when the native call gives back a zero pointer.
 */
using System;
using System.Runtime.InteropServices;
using AntennaBridge;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class ISurveyLogSessionProxy : IDisposable {
  /// <summary>
  /// Native address used by every call; Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; borrowed wrappers are built with false
  /// and never delete.
  /// </summary>
  protected bool swigCMemOwn;

  internal ISurveyLogSessionProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null session maps to a zero handle, so the static methods can forward null to native code
  /// without dereferencing it.
  /// </summary>
  internal static HandleRef GetHandleRef(ISurveyLogSessionProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~ISurveyLogSessionProxy() {
    Dispose();
  }

  /// <summary>
  /// A second call finds a zero handle and only suppresses finalization again; the ownership flag
  /// is cleared before the delete, so a re-entrant call on the same thread skips the delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ISurveyLogSessionProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Equality is by native address, so two wrappers created separately around the same native
  /// session compare equal.
  /// </summary>
  public override bool Equals(object obj) {
    return obj is ISurveyLogSessionProxy && ((ISurveyLogSessionProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Uses the same address as Equals, so equal wrappers always hash alike.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual LogSettingsProxy getCurrentLogSettings() {
    IntPtr cPtr = NativeGnss.CSharp_ISurveyLogSessionProxy_getCurrentLogSettings(swigCPtr);
    // Borrowed wrapper: the settings stay owned natively, and disposing the result frees nothing.
    LogSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new LogSettingsProxy(cPtr, false);
    // The check comes after the call, so a native failure surfaces as a thrown exception in place
    // of the return value.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual SurveyLogSessionTypeProxy getSurveyLogSessionType() {
    int ret = NativeGnss.CSharp_ISurveyLogSessionProxy_getSurveyLogSessionType(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    // The native int is cast straight to the enum; a value with no named member still passes
    // through unchanged.
    return (SurveyLogSessionTypeProxy)ret;
  }

  public virtual void addLogInfoListener(ILogInfoListenerProxy listener) {
    NativeGnss.CSharp_ISurveyLogSessionProxy_addLogInfoListener(swigCPtr, ILogInfoListenerProxy.ToListenerHandleRef(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void removeLogInfoListener(ILogInfoListenerProxy listener) {
    NativeGnss.CSharp_ISurveyLogSessionProxy_removeLogInfoListener(swigCPtr, ILogInfoListenerProxy.ToListenerHandleRef(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual ReceiverFileInfoProxy getLogFileInfo() {
    IntPtr cPtr = NativeGnss.CSharp_ISurveyLogSessionProxy_getLogFileInfo(swigCPtr);
    // Borrowed like the settings object; disposing the file info wrapper leaves native memory
    // alone.
    ReceiverFileInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new ReceiverFileInfoProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual ILogParameterProxy createSessionLogParameter(LogParameterTypeProxy logParameterType) {
    IntPtr cPtr = NativeGnss.CSharp_ISurveyLogSessionProxy_createSessionLogParameter(swigCPtr, (int)logParameterType);
    // Owned wrapper: the caller gets the newly created native parameter and frees it by disposing
    // the result.
    ILogParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogParameterProxy(cPtr, true);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual LogParameterTypeVector listSupportedSessionLogParameterTypes() {
    // The vector is wrapped with ownership, so disposing it releases the native list.
    LogParameterTypeVector ret = new LogParameterTypeVector(NativeGnss.CSharp_ISurveyLogSessionProxy_listSupportedSessionLogParameterTypes(swigCPtr), true);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool isSupportedSessionLogParameterType(LogParameterTypeProxy logParameterType) {
    // The enum travels to native code as its int value.
    bool ret = NativeGnss.CSharp_ISurveyLogSessionProxy_isSupportedSessionLogParameterType(swigCPtr, (int)logParameterType);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IFastStaticSurveyLogSessionProxy getFastStaticSurveyLogSession(ISurveyLogSessionProxy iObj) {
    // A zero native result becomes null; any other result is wrapped without ownership, so
    // disposing it frees nothing.
    IntPtr cPtr = NativeGnss.CSharp_ISurveyLogSessionProxy_getFastStaticSurveyLogSession(ISurveyLogSessionProxy.GetHandleRef(iObj));
    IFastStaticSurveyLogSessionProxy ret = (cPtr == IntPtr.Zero) ? null : new IFastStaticSurveyLogSessionProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IStaticSingleSurveyLogSessionProxy getStaticSingleSurveyLogSession(ISurveyLogSessionProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ISurveyLogSessionProxy_getStaticSingleSurveyLogSession(ISurveyLogSessionProxy.GetHandleRef(iObj));
    IStaticSingleSurveyLogSessionProxy ret = (cPtr == IntPtr.Zero) ? null : new IStaticSingleSurveyLogSessionProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IScheduledStaticSingleSurveyLogSessionProxy getScheduledStaticSingleSurveyLogSession(ISurveyLogSessionProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ISurveyLogSessionProxy_getScheduledStaticSingleSurveyLogSession(ISurveyLogSessionProxy.GetHandleRef(iObj));
    IScheduledStaticSingleSurveyLogSessionProxy ret = (cPtr == IntPtr.Zero) ? null : new IScheduledStaticSingleSurveyLogSessionProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
