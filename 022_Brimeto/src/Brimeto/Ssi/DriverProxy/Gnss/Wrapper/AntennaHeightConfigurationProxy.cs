namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class AntennaHeightConfigurationProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// When cMemoryOwn is false, Dispose only drops the handle and the native object stays alive.
  /// </summary>
  internal AntennaHeightConfigurationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AntennaHeightConfigurationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AntennaHeightConfigurationProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops Dispose and the finalizer from deleting the native object twice. A zero
    // handle means it is already released.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_AntennaHeightConfiguration(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The new native object is owned by this wrapper, so Dispose or the finalizer deletes it. The
  /// measurement method crosses as its int value.
  /// </summary>
  public AntennaHeightConfigurationProxy(double antennaHeight, MeasurementMethodProxy measurementMethod) : this(NativeGnss.CSharp_new_AntennaHeightConfiguration(antennaHeight, (int)measurementMethod), true) {
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual double getAntennaHeight() {
    double ret = NativeGnss.CSharp_AntennaHeightConfiguration_getAntennaHeight(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setAntennaHeight(double antennaHeight) {
    NativeGnss.CSharp_AntennaHeightConfiguration_setAntennaHeight(swigCPtr, antennaHeight);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual MeasurementMethodProxy getMeasurementMethod() {
    // The native int is cast to the enum without a range check, so a value with no named member
    // still comes back as a MeasurementMethodProxy.
    MeasurementMethodProxy ret = (MeasurementMethodProxy)NativeGnss.CSharp_AntennaHeightConfiguration_getMeasurementMethod(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setMeasurementMethod(MeasurementMethodProxy measurementMethod) {
    NativeGnss.CSharp_AntennaHeightConfiguration_setMeasurementMethod(swigCPtr, (int)measurementMethod);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
