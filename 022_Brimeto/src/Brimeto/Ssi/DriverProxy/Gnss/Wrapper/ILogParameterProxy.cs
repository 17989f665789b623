namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Base wrapper for native log parameters, laid out like ILogInfoProxy. swigCMemOwn decides whether
/// Dispose deletes the native object, and subclasses share that flag.
/// </summary>
public class ILogParameterProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ILogParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogParameterProxy() {
    Dispose();
  }

  /// <summary>
  /// The finalizer and explicit calls both end here. After the first call the handle is zero and
  /// nothing is deleted again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared under the lock before the delete, so a second call cannot free the
        // object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILogParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each static getter returns a typed view of iObj, or null when the native side yields no
  /// pointer. A null iObj is passed as a zero handle.
  /// </summary>
  public static ILogAntennaHeightParameterProxy getLogAntennaHeightParameter(ILogParameterProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ILogParameterProxy_getLogAntennaHeightParameter(ILogParameterProxy.getCPtr(iObj));
    // The view does not own the native object, so disposing it never deletes anything. The object
    // behind iObj must outlive the view.
    ILogAntennaHeightParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogAntennaHeightParameterProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ILogDiagnosticParameterProxy getLogDiagnosticParameter(ILogParameterProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ILogParameterProxy_getLogDiagnosticParameter(ILogParameterProxy.getCPtr(iObj));
    ILogDiagnosticParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogDiagnosticParameterProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ILogDurationParameterProxy getLogDurationParameter(ILogParameterProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ILogParameterProxy_getLogDurationParameter(ILogParameterProxy.getCPtr(iObj));
    ILogDurationParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogDurationParameterProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ILogFastStaticTimeParameterProxy getLogFastStaticTimeParameter(ILogParameterProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ILogParameterProxy_getLogFastStaticTimeParameter(ILogParameterProxy.getCPtr(iObj));
    ILogFastStaticTimeParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogFastStaticTimeParameterProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ILogFileParameterProxy getLogFileParameter(ILogParameterProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ILogParameterProxy_getLogFileParameter(ILogParameterProxy.getCPtr(iObj));
    ILogFileParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogFileParameterProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ILogIntervalParameterProxy getLogIntervalParameter(ILogParameterProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ILogParameterProxy_getLogIntervalParameter(ILogParameterProxy.getCPtr(iObj));
    ILogIntervalParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogIntervalParameterProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ILogPointCodeParameterProxy getLogPointCodeParameter(ILogParameterProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ILogParameterProxy_getLogPointCodeParameter(ILogParameterProxy.getCPtr(iObj));
    ILogPointCodeParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogPointCodeParameterProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ILogPointNameParameterProxy getLogPointNameParameter(ILogParameterProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ILogParameterProxy_getLogPointNameParameter(ILogParameterProxy.getCPtr(iObj));
    ILogPointNameParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogPointNameParameterProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ILogStartTimeParameterProxy getLogStartTimeParameter(ILogParameterProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ILogParameterProxy_getLogStartTimeParameter(ILogParameterProxy.getCPtr(iObj));
    ILogStartTimeParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogStartTimeParameterProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
