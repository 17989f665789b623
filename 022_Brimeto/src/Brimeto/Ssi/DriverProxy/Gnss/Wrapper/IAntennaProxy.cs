namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Root of the antenna wrappers. swigCMemOwn is shared with every subclass, which ensures at most
/// one native delete per wrapper chain.
/// </summary>
public class IAntennaProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IAntennaProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties this wrapper to the pointer, keeping the wrapper reachable during each native
    // call so the finalizer cannot free the object mid-call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero pointer instead of throwing, so native code receives a null argument.
  /// </summary>
  internal static HandleRef getCPtr(IAntennaProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAntennaProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete, so a second Dispose, or the finalizer after an
        // explicit Dispose, never deletes twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IAntennaProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual int getID() {
    int ret = NativeGnss.CSharp_IAntennaProxy_getID(swigCPtr);
    // Native errors are held as pending state and rethrown here, after the call, before the result
    // reaches the caller.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual string getSerialNumber() {
    string ret = NativeGnss.CSharp_IAntennaProxy_getSerialNumber(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual AntennaTypeProxy getType() {
    // The int from native is cast without a range check, so a value outside the enum still becomes
    // an AntennaTypeProxy.
    AntennaTypeProxy ret = (AntennaTypeProxy)NativeGnss.CSharp_IAntennaProxy_getType(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual AntennaHeightConfigurationProxy getAntennaHeightConfiguration() {
    IntPtr cPtr = NativeGnss.CSharp_IAntennaProxy_getAntennaHeightConfiguration(swigCPtr);
    // Non-owning wrapper: disposing it never deletes the native configuration.
    AntennaHeightConfigurationProxy ret = (cPtr == IntPtr.Zero) ? null : new AntennaHeightConfigurationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setAntennaHeightConfiguration(AntennaHeightConfigurationProxy antennaHeightConfiguration) {
    NativeGnss.CSharp_IAntennaProxy_setAntennaHeightConfiguration(swigCPtr, AntennaHeightConfigurationProxy.getCPtr(antennaHeightConfiguration));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual MeasurementMethodVector listSupportedMeasurementMethods() {
    IntPtr cPtr = NativeGnss.CSharp_IAntennaProxy_listSupportedMeasurementMethods(swigCPtr);
    // The vector wrapper is non-owning, so disposing it leaves the native vector in place.
    MeasurementMethodVector ret = (cPtr == IntPtr.Zero) ? null : new MeasurementMethodVector(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
