namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Wraps the native tilted measurement interface. Each call checks for, and rethrows, any error the
/// native side left pending.
/// </summary>
public class ISsiTiltedMeasurementProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiTiltedMeasurementProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiTiltedMeasurementProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiTiltedMeasurementProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Deletion happens only if this wrapper owns the object and its handle is still non-zero, so
      // calling Dispose again has no effect.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ISsiTiltedMeasurementProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ISsiTiltedMeasurementProxy getSsiTiltedMeasurement(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = NativeGnss.CSharp_ISsiTiltedMeasurementProxy_getSsiTiltedMeasurement(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(ssiInterface));
    // A zero pointer yields null. The wrapper does not own the native object.
    ISsiTiltedMeasurementProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiTiltedMeasurementProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual TiltSensorCalibrationStateProxy getTiltSensorCalibrationState() {
    // The native int is cast to the enum unchecked, so undefined values can reach callers.
    TiltSensorCalibrationStateProxy ret = (TiltSensorCalibrationStateProxy)NativeGnss.CSharp_ISsiTiltedMeasurementProxy_getTiltSensorCalibrationState(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void startPositioning() {
    NativeGnss.CSharp_ISsiTiltedMeasurementProxy_startPositioning(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void stopPositioning() {
    NativeGnss.CSharp_ISsiTiltedMeasurementProxy_stopPositioning(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void addPositionListener(IPositionListenerProxy listener) {
    NativeGnss.CSharp_ISsiTiltedMeasurementProxy_addPositionListener(swigCPtr, IPositionListenerProxy.GetHandleRef(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void removePositionListener(IPositionListenerProxy listener) {
    NativeGnss.CSharp_ISsiTiltedMeasurementProxy_removePositionListener(swigCPtr, IPositionListenerProxy.GetHandleRef(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void addStreamingStateChangedListener(Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener) {
    // This listener type comes from the Common wrapper namespace, and its handle is taken through
    // that type's getCPtr.
    NativeGnss.CSharp_ISsiTiltedMeasurementProxy_addStreamingStateChangedListener(swigCPtr, Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void removeStreamingStateChangedListener(Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener) {
    NativeGnss.CSharp_ISsiTiltedMeasurementProxy_removeStreamingStateChangedListener(swigCPtr, Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
