namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Exposes the survey mode of native log info as a managed enum.
/// </summary>
public class ILogSurveyModeProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  internal ILogSurveyModeProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILogSurveyModeProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogSurveyModeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogSurveyModeProxy() {
    Dispose();
  }

  /// <summary>
  /// Can run more than once, from Dispose or the finalizer, because the zeroed handle skips the
  /// native delete on later calls.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILogSurveyModeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual SurveyModeProxy getSurveyMode() {
    SurveyModeProxy ret = (SurveyModeProxy)NativeGnss.CSharp_ILogSurveyModeProxy_getSurveyMode(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
