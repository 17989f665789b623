namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Wraps native log info that reports a survey motion state.
/// </summary>
public class ILogSurveyMotionStateProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  internal ILogSurveyMotionStateProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILogSurveyMotionStateProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogSurveyMotionStateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogSurveyMotionStateProxy() {
    Dispose();
  }

  /// <summary>
  /// base.Dispose runs only after this class's handle has been released and zeroed.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILogSurveyMotionStateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The raw integer is cast to SurveyMotionStateProxy. An undefined value passes through as a bare
  /// numeric enum value.
  /// </summary>
  public virtual SurveyMotionStateProxy getSurveyMotionState() {
    SurveyMotionStateProxy ret = (SurveyMotionStateProxy)NativeGnss.CSharp_ILogSurveyMotionStateProxy_getSurveyMotionState(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
