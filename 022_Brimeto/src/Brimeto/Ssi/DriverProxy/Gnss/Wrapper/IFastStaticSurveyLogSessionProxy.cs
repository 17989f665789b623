/*
 * Drives a native fast static survey log session, starting, cancelling or storing a measurement
 * with the given log settings. Each call passes this wrapper's derived pointer and the settings'
 * native pointer to the native side, then throws any exception the native side left pending.
 * Lifetime follows the pattern of the other proxies: the base class receives an upcast pointer,
 * and Dispose frees the native object only when this wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class IFastStaticSurveyLogSessionProxy : ISurveyLogSessionProxy {
  private HandleRef swigCPtr;

  internal IFastStaticSurveyLogSessionProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_IFastStaticSurveyLogSessionProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IFastStaticSurveyLogSessionProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFastStaticSurveyLogSessionProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NativeGnss.CSharp_delete_IFastStaticSurveyLogSessionProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IFastStaticSurveyLogSessionProxy)
      equal = (((IFastStaticSurveyLogSessionProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void startMeasurement(LogSettingsProxy measureLogSettings) {
    // A null settings argument reaches native code as a zero pointer, because GetCPtr maps null to
    // IntPtr.Zero rather than throwing.
    NativeGnss.CSharp_IFastStaticSurveyLogSessionProxy_startMeasurement(swigCPtr, LogSettingsProxy.GetCPtr(measureLogSettings));
    // The check runs after the native call returns, so a native failure surfaces as a managed
    // exception from this method instead of being lost.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void cancelMeasurement(LogSettingsProxy measureLogSettings) {
    NativeGnss.CSharp_IFastStaticSurveyLogSessionProxy_cancelMeasurement(swigCPtr, LogSettingsProxy.GetCPtr(measureLogSettings));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void storeMeasurement(LogSettingsProxy measureLogSettings) {
    NativeGnss.CSharp_IFastStaticSurveyLogSessionProxy_storeMeasurement(swigCPtr, LogSettingsProxy.GetCPtr(measureLogSettings));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

}

}
