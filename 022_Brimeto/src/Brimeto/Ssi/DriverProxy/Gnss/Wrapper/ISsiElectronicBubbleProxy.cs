namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Entry point for the electronic bubble: its state, tilt values, calibration age and listeners.
/// </summary>
public class ISsiElectronicBubbleProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiElectronicBubbleProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiElectronicBubbleProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiElectronicBubbleProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ISsiElectronicBubbleProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A null interface becomes a zero handle. The result is non-owning, or null when native returns
  /// nothing.
  /// </summary>
  public static ISsiElectronicBubbleProxy getSsiElectronicBubble(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = NativeGnss.CSharp_ISsiElectronicBubbleProxy_getSsiElectronicBubble(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(ssiInterface));
    ISsiElectronicBubbleProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiElectronicBubbleProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual ElectronicBubbleStateProxy getElectronicBubbleState() {
    ElectronicBubbleStateProxy ret = (ElectronicBubbleStateProxy)NativeGnss.CSharp_ISsiElectronicBubbleProxy_getElectronicBubbleState(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual CalibrationAgeInformationProxy getCalibrationAgeInformation() {
    // Wrapped without ownership, so disposing the returned proxy never deletes the native
    // information object.
    IntPtr cPtr = NativeGnss.CSharp_ISsiElectronicBubbleProxy_getCalibrationAgeInformation(swigCPtr);
    CalibrationAgeInformationProxy ret = (cPtr == IntPtr.Zero) ? null : new CalibrationAgeInformationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual TiltValuesProxy getTiltValues() {
    IntPtr cPtr = NativeGnss.CSharp_ISsiElectronicBubbleProxy_getTiltValues(swigCPtr);
    TiltValuesProxy ret = (cPtr == IntPtr.Zero) ? null : new TiltValuesProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setCalibrationAgeLimit(int calibrationAgeLimit) {
    // The limit passes through unchecked. Negative or zero values are left to native validation.
    NativeGnss.CSharp_ISsiElectronicBubbleProxy_setCalibrationAgeLimit(swigCPtr, calibrationAgeLimit);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void startStreamingTiltValues() {
    // The two overloads map to separate native entry points. This one passes no rate, so the
    // choice of rate stays on the native side.
    NativeGnss.CSharp_ISsiElectronicBubbleProxy_startStreamingTiltValues__SWIG_0(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void startStreamingTiltValues(TiltRateProxy tiltRate) {
    // The rate crosses as its enum's integer value.
    NativeGnss.CSharp_ISsiElectronicBubbleProxy_startStreamingTiltValues__SWIG_1(swigCPtr, (int)tiltRate);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void stopStreamingTiltValues() {
    NativeGnss.CSharp_ISsiElectronicBubbleProxy_stopStreamingTiltValues(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void addElectronicBubbleStateListener(IElectronicBubbleStateListenerProxy listener) {
    // Only the native handle is passed on. This class keeps no reference to the listener, so
    // nothing here stops it from being collected while registered.
    NativeGnss.CSharp_ISsiElectronicBubbleProxy_addElectronicBubbleStateListener(swigCPtr, IElectronicBubbleStateListenerProxy.GetCPtr(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void removeElectronicBubbleStateListener(IElectronicBubbleStateListenerProxy listener) {
    NativeGnss.CSharp_ISsiElectronicBubbleProxy_removeElectronicBubbleStateListener(swigCPtr, IElectronicBubbleStateListenerProxy.GetCPtr(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void addTiltValuesListener(ITiltValuesListenerProxy listener) {
    NativeGnss.CSharp_ISsiElectronicBubbleProxy_addTiltValuesListener(swigCPtr, ITiltValuesListenerProxy.GetHandleRef(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void removeTiltValuesListener(ITiltValuesListenerProxy listener) {
    // Removal matches on the same native handle given to the add call.
    NativeGnss.CSharp_ISsiElectronicBubbleProxy_removeTiltValuesListener(swigCPtr, ITiltValuesListenerProxy.GetHandleRef(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
