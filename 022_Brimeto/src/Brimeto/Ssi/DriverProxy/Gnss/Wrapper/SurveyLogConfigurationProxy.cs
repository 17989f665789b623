/*
 * Wraps a native survey log configuration that is built from an antenna height configuration,
 * which can later be read back or replaced. Owned native objects are deleted once on Dispose or
 * finalization. After each native call, any exception NativeGnss.PendingExceptionState holds is
 * rethrown.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {


using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class SurveyLogConfigurationProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  internal SurveyLogConfigurationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef GetHandleRef(SurveyLogConfigurationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~SurveyLogConfigurationProxy() {  
    Dispose();
  }
  
  /// <summary>
  /// Deletes only when owned, then zeroes the handle so repeat calls do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_SurveyLogConfiguration(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  
  public override bool Equals(object obj)
  {
      return obj is SurveyLogConfigurationProxy && ((SurveyLogConfigurationProxy)obj).swigCPtr.Handle == swigCPtr.Handle;
  }
  
  public override int GetHashCode()
  {
      return (int)swigCPtr.Handle.ToInt64();
  }
  
  /// <summary>
  /// Passes only the antenna height configuration's native pointer; the new native configuration is
  /// owned by this wrapper.
  /// </summary>
  public SurveyLogConfigurationProxy(AntennaHeightConfigurationProxy antennaHeightConfiguration) : this(NativeGnss.CSharp_new_SurveyLogConfiguration__SWIG_0(AntennaHeightConfigurationProxy.getCPtr(antennaHeightConfiguration)), true) {
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
  
  public AntennaHeightConfigurationProxy getAntennaHeightConfiguration() {
    IntPtr cPtr = NativeGnss.CSharp_SurveyLogConfiguration_getAntennaHeightConfiguration(swigCPtr);
    // A zero pointer becomes null; otherwise the returned wrapper is non-owning and never deletes
    // the native object.
    AntennaHeightConfigurationProxy ret = (cPtr == IntPtr.Zero) ? null : new AntennaHeightConfigurationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
  
  public void setAntennaHeightConfiguration(AntennaHeightConfigurationProxy antennaHeightConfiguration) {
    // Passes only the native pointer; the managed argument keeps its own ownership flag.
    NativeGnss.CSharp_SurveyLogConfiguration_setAntennaHeightConfiguration(swigCPtr, AntennaHeightConfigurationProxy.getCPtr(antennaHeightConfiguration));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}
}
