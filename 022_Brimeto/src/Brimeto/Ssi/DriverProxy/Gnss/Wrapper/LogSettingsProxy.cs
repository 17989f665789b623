namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class LogSettingsProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LogSettingsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(LogSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LogSettingsProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_LogSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Builds a new native settings object owned by this wrapper (true), so Dispose or the finalizer
  /// deletes it. The enum is passed as its int value.
  /// </summary>
  public LogSettingsProxy(SurveyLogSessionTypeProxy sessionType) : this(NativeGnss.CSharp_new_LogSettings((int)sessionType), true) {
    // If native code left an exception pending, it is thrown after the owning wrapper exists, and
    // that wrapper is then left to its finalizer.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void add(ILogParameterProxy parameter) {
    // Only the parameter's handle is passed. This wrapper takes no part in disposing parameter.
    NativeGnss.CSharp_LogSettings_add(swigCPtr, ILogParameterProxy.getCPtr(parameter));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
