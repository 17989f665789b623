namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Diagnostic logging parameters: the corrections flag, the diagnostics flag and the position
/// logging interval.
/// </summary>
public class ILogDiagnosticParameterProxy : ILogParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base log parameter wrapper gets the upcast pointer, and this level keeps its own.
  /// </summary>
  internal ILogDiagnosticParameterProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILogDiagnosticParameterProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogDiagnosticParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogDiagnosticParameterProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILogDiagnosticParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Base Dispose runs after ownership was cleared, so the native object is deleted once.
      base.Dispose();
    }
  }

  /// <summary>
  /// Read-back reflects the native state, not a managed cache, so it shows any change made
  /// natively.
  /// </summary>
  public virtual bool getCorrections() {
    bool ret = NativeGnss.CSharp_ILogDiagnosticParameterProxy_getCorrections(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Setters return nothing, so a rejected value is reported only by the pending exception thrown
  /// right after the call.
  /// </summary>
  public virtual void setCorrections(bool corrections) {
    NativeGnss.CSharp_ILogDiagnosticParameterProxy_setCorrections(swigCPtr, corrections);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual bool getDiagnostics() {
    bool ret = NativeGnss.CSharp_ILogDiagnosticParameterProxy_getDiagnostics(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setDiagnostics(bool diagnostics) {
    NativeGnss.CSharp_ILogDiagnosticParameterProxy_setDiagnostics(swigCPtr, diagnostics);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// The interval passes through unconverted, so its unit is whatever the native parameter uses.
  /// </summary>
  public virtual double getPositionInterval() {
    double ret = NativeGnss.CSharp_ILogDiagnosticParameterProxy_getPositionInterval(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// No range check is made here. Zero, negative or NaN values reach the native side as given, and
  /// any rejection surfaces as the pending exception.
  /// </summary>
  public virtual void setPositionInterval(double positionInterval) {
    NativeGnss.CSharp_ILogDiagnosticParameterProxy_setPositionInterval(swigCPtr, positionInterval);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
