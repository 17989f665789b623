namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using AutolockCalibration;

/// <summary>
/// Native communication-quality interface of a total station; the static getter casts from the generic interface and returns null when the sensor lacks it.
/// </summary>
public class ISsiCommunicationQualityBetaProxy : IDisposable {
  /// <summary>
  /// Native pointer of the wrapped interface; it is zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper is responsible for deleting the native object. Feature getters
  /// always pass false.
  /// </summary>
  protected bool swigCMemOwn;

  internal ISsiCommunicationQualityBetaProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the pointer to this wrapper, so the wrapper is not collected and finalized
    // while a native call using the handle is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiCommunicationQualityBetaProxy obj) {
    // A null wrapper maps to a zero handle instead of throwing, so a null argument reaches the
    // native call as a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiCommunicationQualityBetaProxy() {
    // The finalizer reuses Dispose. Because Dispose is virtual, an override in a subclass also
    // runs from here.
    Dispose();
  }

  public virtual void Dispose() {
    // Locking the instance serializes an explicit Dispose with the finalizer or another caller, so
    // the ownership flag and handle are read and reset as one step.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The ownership flag is cleared before the native delete, so a second Dispose or a later
          // finalizer run never deletes the same native object twice.
          SwigBootstrap.delete_ISsiCommunicationQualityBetaProxy(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object. From then on every
        // member call passes a zero pointer, and a repeated Dispose does nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs on every Dispose, repeats included, so once Dispose has been called explicitly
      // the finalizer no longer runs.
      GC.SuppressFinalize(this);
    }
  }

  public static ISsiCommunicationQualityBetaProxy getSsiCommunicationQualityBeta(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = SwigBootstrap.ISsiCommunicationQualityBetaProxy_getSsiCommunicationQualityBeta(ISsiInterfaceProxy.getCPtr(ssiInterface));
    // The wrapper is created with cMemoryOwn false, so it only borrows the feature interface and
    // disposing it never deletes the native object. A zero pointer yields null rather than a
    // wrapper.
    ISsiCommunicationQualityBetaProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiCommunicationQualityBetaProxy(cPtr, false);
    // The check comes after the wrapper is built. If it throws, the borrowed wrapper is simply
    // dropped and nothing native is deleted.
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void checkCommunicationQuality(double timeout) {
    SwigBootstrap.ISsiCommunicationQualityBetaProxy_checkCommunicationQuality(swigCPtr, timeout);
    // Every member follows this pattern: the flag is checked right after the native call. When
    // IsSafe is true, the exception from TakePendingException is thrown and any return value is
    // discarded.
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual void addLinkQualityListener(ILinkQualityListenerProxy listener) {
    // This proxy stores no reference to the listener, so nothing here keeps the listener's wrapper
    // alive while it is registered.
    SwigBootstrap.ISsiCommunicationQualityBetaProxy_addLinkQualityListener(swigCPtr, ILinkQualityListenerProxy.getCPtr(listener));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual void removeLinkQualityListener(ILinkQualityListenerProxy listener) {
    SwigBootstrap.ISsiCommunicationQualityBetaProxy_removeLinkQualityListener(swigCPtr, ILinkQualityListenerProxy.getCPtr(listener));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

/// <summary>
/// Native correction-values interface; each error is read as an instrument-error wrapper.
/// </summary>
public class ISsiCorrectionValuesProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiCorrectionValuesProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiCorrectionValuesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiCorrectionValuesProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ISsiCorrectionValuesProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ISsiCorrectionValuesProxy getSsiCorrectionValues(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = SwigBootstrap.ISsiCorrectionValuesProxy_getSsiCorrectionValues(ISsiInterfaceProxy.getCPtr(ssiInterface));
    ISsiCorrectionValuesProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiCorrectionValuesProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual IInstrumentErrorProxy getError(CorrectionValueTypeProxy type) {
    // The enum crosses as its underlying int, so its numbering must match what the native call
    // expects.
    IntPtr cPtr = SwigBootstrap.ISsiCorrectionValuesProxy_getError(swigCPtr, (int)type);
    // Unlike the feature getter, this wrapper owns the error object (cMemoryOwn true), so Dispose
    // or the finalizer deletes it. If the check below throws, the finalizer still releases it.
    IInstrumentErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new IInstrumentErrorProxy(cPtr, true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

/// <summary>
/// Native display interface of the instrument.
/// </summary>
public class ISsiDisplayBetaProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiDisplayBetaProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiDisplayBetaProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiDisplayBetaProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ISsiDisplayBetaProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ISsiDisplayBetaProxy getSsiDisplayBeta(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = SwigBootstrap.ISsiDisplayBetaProxy_getSsiDisplayBeta(ISsiInterfaceProxy.getCPtr(ssiInterface));
    ISsiDisplayBetaProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiDisplayBetaProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void clearDisplay() {
    SwigBootstrap.ISsiDisplayBetaProxy_clearDisplay(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual IDisplayElementProxy createDisplayElement(DisplayElementTypeProxy type) {
    IntPtr cPtr = SwigBootstrap.ISsiDisplayBetaProxy_createDisplayElement(swigCPtr, (int)type);
    // The created element is owned by the returned wrapper and deleted on its Dispose or
    // finalization. A zero pointer gives null.
    IDisplayElementProxy ret = (cPtr == IntPtr.Zero) ? null : new IDisplayElementProxy(cPtr, true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual bool getIllumination() {
    bool ret = SwigBootstrap.ISsiDisplayBetaProxy_getIllumination(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setIllumination(bool on) {
    SwigBootstrap.ISsiDisplayBetaProxy_setIllumination(swigCPtr, on);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual DisplayElementTypeVector listSupportedElementTypes() {
    // The vector wrapper owns the native result, so the list is freed when the vector is disposed
    // or finalized.
    DisplayElementTypeVector ret = new DisplayElementTypeVector(SwigBootstrap.ISsiDisplayBetaProxy_listSupportedElementTypes(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setButtonListener(IButtonListenerProxy listener) {
    // As with the other listener methods, no managed reference to the listener is kept by this
    // proxy.
    SwigBootstrap.ISsiDisplayBetaProxy_setButtonListener(swigCPtr, IButtonListenerProxy.GetHandleRef(listener));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual IButtonListenerProxy getDefaultButtonListener() {
    IntPtr cPtr = SwigBootstrap.ISsiDisplayBetaProxy_getDefaultButtonListener(swigCPtr);
    // The default listener comes back as an owned wrapper (cMemoryOwn true). Disposing it
    // therefore deletes the native listener object it points to.
    IButtonListenerProxy ret = (cPtr == IntPtr.Zero) ? null : new IButtonListenerProxy(cPtr, true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void updateDisplay(DisplayElementVector elements) {
    // The elements are passed by handle only. A null vector becomes a zero pointer through
    // getCPtr.
    SwigBootstrap.ISsiDisplayBetaProxy_updateDisplay(swigCPtr, DisplayElementVector.getCPtr(elements));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

/// <summary>
/// Native face interface.
/// </summary>
public class ISsiFaceProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiFaceProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiFaceProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiFaceProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ISsiFaceProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ISsiFaceProxy getSsiFace(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = SwigBootstrap.ISsiFaceProxy_getSsiFace(ISsiInterfaceProxy.getCPtr(ssiInterface));
    // The wrapper is borrowed, as with every feature getter in this file, so disposing it never
    // deletes the native face interface.
    ISsiFaceProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiFaceProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void changeFace() {
    SwigBootstrap.ISsiFaceProxy_changeFace(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual InstrumentFaceProxy getFace() {
    // The native int is cast to the enum without a range check. A value outside the declared
    // members passes through as its raw number.
    InstrumentFaceProxy ret = (InstrumentFaceProxy)SwigBootstrap.ISsiFaceProxy_getFace(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual InstrumentFaceVector listSupportedInstrumentFaces() {
    InstrumentFaceVector ret = new InstrumentFaceVector(SwigBootstrap.ISsiFaceProxy_listSupportedInstrumentFaces(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

/// <summary>
/// Native measurement interface.
/// </summary>
public class ISsiMeasurementProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiMeasurementProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiMeasurementProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiMeasurementProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ISsiMeasurementProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ISsiMeasurementProxy getSsiMeasurement(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = SwigBootstrap.ISsiMeasurementProxy_getSsiMeasurement(ISsiInterfaceProxy.getCPtr(ssiInterface));
    ISsiMeasurementProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiMeasurementProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void addMeasurementStateChangedListener(IMeasurementStateChangedListenerProxy listener) {
    SwigBootstrap.ISsiMeasurementProxy_addMeasurementStateChangedListener(swigCPtr, IMeasurementStateChangedListenerProxy.getCPtr(listener));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual void removeMeasurementStateChangedListener(IMeasurementStateChangedListenerProxy listener) {
    SwigBootstrap.ISsiMeasurementProxy_removeMeasurementStateChangedListener(swigCPtr, IMeasurementStateChangedListenerProxy.getCPtr(listener));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual MeasurementTypeVector listSupportedMeasurementTypes() {
    MeasurementTypeVector ret = new MeasurementTypeVector(SwigBootstrap.ISsiMeasurementProxy_listSupportedMeasurementTypes(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual MeasurementParameterTypeVector listSupportedMeasurementParameterTypes(MeasurementTypeProxy measurementType) {
    MeasurementParameterTypeVector ret = new MeasurementParameterTypeVector(SwigBootstrap.ISsiMeasurementProxy_listSupportedMeasurementParameterTypes(swigCPtr, (int)measurementType), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual IMeasurementParameterProxy createMeasurementParameter(MeasurementParameterTypeProxy type) {
    IntPtr cPtr = SwigBootstrap.ISsiMeasurementProxy_createMeasurementParameter(swigCPtr, (int)type);
    // The returned parameter is owned and freed on Dispose or finalization. It must stay
    // undisposed while it is still passed to native calls.
    IMeasurementParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new IMeasurementParameterProxy(cPtr, true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual TSObservationContainerProxy measure(MeasurementSettingsProxy settings) {
    // This wrapper is built around the native result without a zero-pointer check. It owns the
    // container, so disposing it frees the native data.
    TSObservationContainerProxy ret = new TSObservationContainerProxy(SwigBootstrap.ISsiMeasurementProxy_measure(swigCPtr, MeasurementSettingsProxy.GetHandleRef(settings)), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual TSObservationContainerProxy getLastMeasurementData() {
    // The wrapper owns the returned container, so each call yields a separate wrapper that must be
    // disposed on its own.
    TSObservationContainerProxy ret = new TSObservationContainerProxy(SwigBootstrap.ISsiMeasurementProxy_getLastMeasurementData(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void cancelMeasure() {
    SwigBootstrap.ISsiMeasurementProxy_cancelMeasure(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

/// <summary>
/// Native service-info interface.
/// </summary>
public class ISsiServiceInfoProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiServiceInfoProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiServiceInfoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiServiceInfoProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ISsiServiceInfoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ISsiServiceInfoProxy getSsiServiceInfo(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = SwigBootstrap.ISsiServiceInfoProxy_getSsiServiceInfo(ISsiInterfaceProxy.getCPtr(ssiInterface));
    ISsiServiceInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiServiceInfoProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

/// <summary>
/// Native servo-focus interface.
/// </summary>
public class ISsiServoFocusProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiServoFocusProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiServoFocusProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiServoFocusProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ISsiServoFocusProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ISsiServoFocusProxy getSsiServoFocus(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = SwigBootstrap.ISsiServoFocusProxy_getSsiServoFocus(ISsiInterfaceProxy.getCPtr(ssiInterface));
    ISsiServoFocusProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiServoFocusProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void SetFocusDistance(double slopeDistance) {
    SwigBootstrap.ISsiServoFocusProxy_SetFocusDistance(swigCPtr, slopeDistance);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

/// <summary>
/// Native servo interface.
/// </summary>
public class ISsiServoProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiServoProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiServoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiServoProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ISsiServoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ISsiServoProxy getSsiServo(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = SwigBootstrap.ISsiServoProxy_getSsiServo(ISsiInterfaceProxy.getCPtr(ssiInterface));
    ISsiServoProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiServoProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void turnTo(ITurnToParameterProxy parameter) {
    // This overload passes the parameter object by pointer, while the settings overload below
    // passes its own handle type. Each reaches a different native entry.
    SwigBootstrap.ISsiServoProxy_turnTo(swigCPtr, ITurnToParameterProxy.getCPtr(parameter));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual void turnTo(TurnToSettingsProxy settings) {
    SwigBootstrap.ISsiServoProxy_turnTo__SWIG_1(swigCPtr, TurnToSettingsProxy.GetHandleRef(settings));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual void addTurnToStateChangedListener(ITurnToStateChangedListenerProxy listener) {
    SwigBootstrap.ISsiServoProxy_addTurnToStateChangedListener(swigCPtr, ITurnToStateChangedListenerProxy.GetCPointer(listener));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual void removeTurnToStateChangedListener(ITurnToStateChangedListenerProxy listener) {
    SwigBootstrap.ISsiServoProxy_removeTurnToStateChangedListener(swigCPtr, ITurnToStateChangedListenerProxy.GetCPointer(listener));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual TurnToStateProxy getTurnToState() {
    // The cast has no range check, so an unknown native state surfaces as its raw number.
    TurnToStateProxy ret = (TurnToStateProxy)SwigBootstrap.ISsiServoProxy_getTurnToState(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual TurnToParameterTypeVector listSupportedTurnToParameterTypes() {
    TurnToParameterTypeVector ret = new TurnToParameterTypeVector(SwigBootstrap.ISsiServoProxy_listSupportedTurnToParameterTypes(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual TurnToFeatureTypeVector listSupportedTurnToFeatureTypes(TurnToParameterTypeProxy parameterType) {
    TurnToFeatureTypeVector ret = new TurnToFeatureTypeVector(SwigBootstrap.ISsiServoProxy_listSupportedTurnToFeatureTypes(swigCPtr, (int)parameterType), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual ITurnToParameterProxy createTurnToParameter(TurnToParameterTypeProxy type) {
    IntPtr cPtr = SwigBootstrap.ISsiServoProxy_createTurnToParameter(swigCPtr, (int)type);
    // The created parameter is owned by the returned wrapper and deleted when that wrapper is
    // disposed or finalized. A zero pointer gives null.
    ITurnToParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ITurnToParameterProxy(cPtr, true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual ITurnToFeatureProxy createTurnToFeature(TurnToFeatureTypeProxy type) {
    IntPtr cPtr = SwigBootstrap.ISsiServoProxy_createTurnToFeature(swigCPtr, (int)type);
    // The created feature is owned the same way, and a zero pointer gives null.
    ITurnToFeatureProxy ret = (cPtr == IntPtr.Zero) ? null : new ITurnToFeatureProxy(cPtr, true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void cancelTurnTo() {
    SwigBootstrap.ISsiServoProxy_cancelTurnTo(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

/// <summary>
/// Native status-light interface.
/// </summary>
public class ISsiStatusLightProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiStatusLightProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiStatusLightProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiStatusLightProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ISsiStatusLightProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ISsiStatusLightProxy getSsiStatusLight(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = SwigBootstrap.ISsiStatusLightProxy_getSsiStatusLight(ISsiInterfaceProxy.getCPtr(ssiInterface));
    ISsiStatusLightProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiStatusLightProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual StatusLightTypeVector listSupportedStatusLightTypes() {
    StatusLightTypeVector ret = new StatusLightTypeVector(SwigBootstrap.ISsiStatusLightProxy_listSupportedStatusLightTypes(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual IStatusLightConfigurationProxy createStatusLightConfiguration(StatusLightTypeProxy type) {
    IntPtr cPtr = SwigBootstrap.ISsiStatusLightProxy_createStatusLightConfiguration(swigCPtr, (int)type);
    // The created configuration is owned by the returned wrapper, and a zero pointer gives null.
    IStatusLightConfigurationProxy ret = (cPtr == IntPtr.Zero) ? null : new IStatusLightConfigurationProxy(cPtr, true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual StatusLightConfigurationVector getStatusLightConfiguration() {
    // The returned vector owns its native data. Changes to it take effect only through
    // setStatusLightConfiguration.
    StatusLightConfigurationVector ret = new StatusLightConfigurationVector(SwigBootstrap.ISsiStatusLightProxy_getStatusLightConfiguration(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setStatusLightConfiguration(StatusLightConfigurationVector configuration) {
    // The configuration is passed by handle. A null vector's handle is whatever GetHandle returns
    // for null.
    SwigBootstrap.ISsiStatusLightProxy_setStatusLightConfiguration(swigCPtr, StatusLightConfigurationVector.GetHandle(configuration));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

/// <summary>
/// Native target-aiming interface.
/// </summary>
public class ISsiTargetAimingProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiTargetAimingProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiTargetAimingProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiTargetAimingProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ISsiTargetAimingProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ISsiTargetAimingProxy getTargetAiming(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = SwigBootstrap.ISsiTargetAimingProxy_getTargetAiming(ISsiInterfaceProxy.getCPtr(ssiInterface));
    ISsiTargetAimingProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiTargetAimingProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual TargetAimingParameterTypeVector listSupportedParameterTypes() {
    TargetAimingParameterTypeVector ret = new TargetAimingParameterTypeVector(SwigBootstrap.ISsiTargetAimingProxy_listSupportedParameterTypes(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual ITargetAimingParameterProxy getTargetAimingParameter(TargetAimingParameterTypeProxy type) {
    IntPtr cPtr = SwigBootstrap.ISsiTargetAimingProxy_getTargetAimingParameter(swigCPtr, (int)type);
    // The returned parameter is owned (cMemoryOwn true), so disposing it frees the native copy
    // held by this wrapper.
    ITargetAimingParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ITargetAimingParameterProxy(cPtr, true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setTargetAimingParameter(ITargetAimingParameterProxy parameter) {
    // The parameter is passed by handle, and this proxy keeps no reference to it after the call.
    SwigBootstrap.ISsiTargetAimingProxy_setTargetAimingParameter(swigCPtr, ITargetAimingParameterProxy.GetCPtr(parameter));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

/// <summary>
/// Native tilt-compensator interface.
/// </summary>
public class ISsiTiltCompensatorProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiTiltCompensatorProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiTiltCompensatorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiTiltCompensatorProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // This delete runs only for owning wrappers. getSsiTiltCompensator always creates
          // non-owning ones.
          SwigBootstrap.DeleteTiltCompensatorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ISsiTiltCompensatorProxy getSsiTiltCompensator(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = SwigBootstrap.ISsiTiltCompensatorProxy_getSsiTiltCompensator(ISsiInterfaceProxy.getCPtr(ssiInterface));
    // The wrapper is borrowed. Its Dispose goes through DeleteTiltCompensatorProxy only when
    // owned, which never happens for wrappers made here.
    ISsiTiltCompensatorProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiTiltCompensatorProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual bool getEnabled() {
    bool ret = SwigBootstrap.ISsiTiltCompensatorProxy_getEnabled(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setEnabled(bool enabled) {
    SwigBootstrap.ISsiTiltCompensatorProxy_setEnabled(swigCPtr, enabled);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

/// <summary>
/// Native tilt interface.
/// </summary>
public class ISsiTiltProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiTiltProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiTiltProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiTiltProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ISsiTiltProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ISsiTiltProxy getSsiTilt(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = SwigBootstrap.ISsiTiltProxy_getSsiTilt(ISsiInterfaceProxy.getCPtr(ssiInterface));
    ISsiTiltProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiTiltProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void addTiltChangedListener(ITiltChangedListenerProxy listener) {
    SwigBootstrap.ISsiTiltProxy_addTiltChangedListener(swigCPtr, ITiltChangedListenerProxy.getCPtr(listener));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual void removeTiltChangedListener(ITiltChangedListenerProxy listener) {
    SwigBootstrap.ISsiTiltProxy_removeTiltChangedListener(swigCPtr, ITiltChangedListenerProxy.getCPtr(listener));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual void addTiltStateChangedListener(ITiltStateChangedListenerProxy listener) {
    SwigBootstrap.ISsiTiltProxy_addTiltStateChangedListener(swigCPtr, ITiltStateChangedListenerProxy.GetCPtr(listener));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual void removeTiltStateChangedListener(ITiltStateChangedListenerProxy listener) {
    SwigBootstrap.ISsiTiltProxy_removeTiltStateChangedListener(swigCPtr, ITiltStateChangedListenerProxy.GetCPtr(listener));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual TiltStateVector listSupportedTiltStates() {
    TiltStateVector ret = new TiltStateVector(SwigBootstrap.ISsiTiltProxy_listSupportedTiltStates(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual LevelTiltProxy getTilt() {
    // The wrapper is built without a zero-pointer check and owns the returned tilt value, so it
    // frees it on Dispose or finalization.
    LevelTiltProxy ret = new LevelTiltProxy(SwigBootstrap.ISsiTiltProxy_getTilt(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void startStreamingTiltValues() {
    SwigBootstrap.ISsiTiltProxy_startStreamingTiltValues(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual void stopStreamingTiltValues() {
    SwigBootstrap.ISsiTiltProxy_stopStreamingTiltValues(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

/// <summary>
/// Native tracking interface.
/// </summary>
public class ISsiTrackingProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiTrackingProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiTrackingProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiTrackingProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ISsiTrackingProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ISsiTrackingProxy getSsiTracking(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = SwigBootstrap.ISsiTrackingProxy_getSsiTracking(ISsiInterfaceProxy.getCPtr(ssiInterface));
    ISsiTrackingProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiTrackingProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void addTrackingStateChangedListener(ITrackingStateChangedListenerProxy listener) {
    SwigBootstrap.ISsiTrackingProxy_addTrackingStateChangedListener(swigCPtr, ITrackingStateChangedListenerProxy.GetHandleRef(listener));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual void removeTrackingStateChangedListener(ITrackingStateChangedListenerProxy listener) {
    SwigBootstrap.ISsiTrackingProxy_removeTrackingStateChangedListener(swigCPtr, ITrackingStateChangedListenerProxy.GetHandleRef(listener));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual void addTrackingObservationsListener(ITrackingObservationsListenerProxy listener) {
    SwigBootstrap.ISsiTrackingProxy_addTrackingObservationsListener(swigCPtr, ITrackingObservationsListenerProxy.GetHandleRef(listener));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual void removeTrackingObservationsListener(ITrackingObservationsListenerProxy listener) {
    SwigBootstrap.ISsiTrackingProxy_removeTrackingObservationsListener(swigCPtr, ITrackingObservationsListenerProxy.GetHandleRef(listener));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual TrackingStateProxy getTrackingState() {
    // The state is cast straight from the native int. Values outside the enum are kept as their
    // raw number.
    TrackingStateProxy ret = (TrackingStateProxy)SwigBootstrap.ISsiTrackingProxy_getTrackingState(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual TrackingModeVector listSupportedTrackingModes() {
    TrackingModeVector ret = new TrackingModeVector(SwigBootstrap.ISsiTrackingProxy_listSupportedTrackingModes(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual bool isTargetSupported(ITargetProxy target) {
    // This overload leaves the tracking mode to the native side. The overload below passes the
    // mode explicitly as its int value.
    bool ret = SwigBootstrap.ISsiTrackingProxy_isTargetSupported(swigCPtr, ITargetProxy.getCPtr(target));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual bool isTargetSupported(ITargetProxy target, TrackingModeProxy trackingMode) {
    bool ret = SwigBootstrap.ISsiTrackingProxy_isTargetSupported__SWIG_1(swigCPtr, ITargetProxy.getCPtr(target), (int)trackingMode);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void startTracking() {
    SwigBootstrap.ISsiTrackingProxy_startTracking(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual void startTracking(TrackingModeProxy trackingMode) {
    // The mode crosses as its underlying int, so the enum numbering must match the native side.
    SwigBootstrap.ISsiTrackingProxy_startTracking__SWIG_1(swigCPtr, (int)trackingMode);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual void stopTracking() {
    SwigBootstrap.ISsiTrackingProxy_stopTracking(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

/// <summary>
/// Native track-light interface.
/// </summary>
public class ISsiTrackLightProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiTrackLightProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiTrackLightProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiTrackLightProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ISsiTrackLightProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ISsiTrackLightProxy getSsiTrackLight(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = SwigBootstrap.ISsiTrackLightProxy_getSsiTrackLight(ISsiInterfaceProxy.getCPtr(ssiInterface));
    ISsiTrackLightProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiTrackLightProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual TrackLightStateVector listSupportedTrackLightStates() {
    TrackLightStateVector ret = new TrackLightStateVector(SwigBootstrap.ISsiTrackLightProxy_listSupportedTrackLightStates(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual TrackLightStateProxy getTrackLightState() {
    // The cast has no range check. An unknown native state comes through as its raw number.
    TrackLightStateProxy ret = (TrackLightStateProxy)SwigBootstrap.ISsiTrackLightProxy_getTrackLightState(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual bool isTrackLightStateSupported(TrackLightStateProxy state) {
    bool ret = SwigBootstrap.ISsiTrackLightProxy_isTrackLightStateSupported(swigCPtr, (int)state);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setTrackLightState(TrackLightStateProxy state) {
    // The state is passed as its int value with no check here. isTrackLightStateSupported lets a
    // caller test a state before setting it.
    SwigBootstrap.ISsiTrackLightProxy_setTrackLightState(swigCPtr, (int)state);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

}
