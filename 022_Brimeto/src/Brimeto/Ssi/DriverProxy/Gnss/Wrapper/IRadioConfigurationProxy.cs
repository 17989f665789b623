namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Managed wrapper over a native radio configuration object. Each call passes the held pointer to
/// NativeGnss, then rethrows any exception the native side left pending.
/// </summary>
public class IRadioConfigurationProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. Wrappers built with false only
  /// borrow it and never free it.
  /// </summary>
  internal IRadioConfigurationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so it is passed on as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(IRadioConfigurationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioConfigurationProxy() {
    Dispose();
  }

  /// <summary>
  /// The lock makes concurrent Dispose calls, including the finalizer, delete the native object at
  /// most once. Ownership is cleared before the delete, and later calls through this wrapper pass a
  /// zero handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IRadioConfigurationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual RadioProtocolTypeProxy getType() {
    RadioProtocolTypeProxy ret = (RadioProtocolTypeProxy)NativeGnss.CSharp_IRadioConfigurationProxy_getType(swigCPtr);
    // This check follows every native call. Without it, a native failure would only show up as
    // whatever value the call returned.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual IntVectorGNSS listSupportedSpeedRates() {
    IntPtr cPtr = NativeGnss.CSharp_IRadioConfigurationProxy_listSupportedSpeedRates(swigCPtr);
    // The vector borrows the native list (ownership false), so disposing it does not free the
    // list. A zero pointer becomes null.
    IntVectorGNSS ret = (cPtr == IntPtr.Zero) ? null : new IntVectorGNSS(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int getSpeed() {
    int ret = NativeGnss.CSharp_IRadioConfigurationProxy_getSpeed(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setSpeed(int speed) {
    NativeGnss.CSharp_IRadioConfigurationProxy_setSpeed(swigCPtr, speed);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual DoubleVectorGNSS listSupportedOutputPowerModes() {
    IntPtr cPtr = NativeGnss.CSharp_IRadioConfigurationProxy_listSupportedOutputPowerModes(swigCPtr);
    DoubleVectorGNSS ret = (cPtr == IntPtr.Zero) ? null : new DoubleVectorGNSS(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getOutputPower() {
    double ret = NativeGnss.CSharp_IRadioConfigurationProxy_getOutputPower(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setOutputPower(double outputPower) {
    NativeGnss.CSharp_IRadioConfigurationProxy_setOutputPower(swigCPtr, outputPower);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual RadioSensitivityModeVector listSupportedSensitivityModes() {
    IntPtr cPtr = NativeGnss.CSharp_IRadioConfigurationProxy_listSupportedSensitivityModes(swigCPtr);
    RadioSensitivityModeVector ret = (cPtr == IntPtr.Zero) ? null : new RadioSensitivityModeVector(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual RadioSensitivityModeProxy getSensitivity() {
    RadioSensitivityModeProxy ret = (RadioSensitivityModeProxy)NativeGnss.CSharp_IRadioConfigurationProxy_getSensitivity(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setSensitivity(RadioSensitivityModeProxy sensitivity) {
    // The enum crosses as its int value, so its numbering must match the native side.
    NativeGnss.CSharp_IRadioConfigurationProxy_setSensitivity(swigCPtr, (int)sensitivity);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual bool getScramblerOn() {
    bool ret = NativeGnss.CSharp_IRadioConfigurationProxy_getScramblerOn(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setScramblerOn(bool scramblerOn) {
    NativeGnss.CSharp_IRadioConfigurationProxy_setScramblerOn(swigCPtr, scramblerOn);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual bool getErrorCorrectionOn() {
    bool ret = NativeGnss.CSharp_IRadioConfigurationProxy_getErrorCorrectionOn(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setErrorCorrectionOn(bool errorCorrectionOn) {
    NativeGnss.CSharp_IRadioConfigurationProxy_setErrorCorrectionOn(swigCPtr, errorCorrectionOn);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
