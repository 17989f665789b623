namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using AutolockCalibration;

/// <summary>
/// Native measurement parameter.
/// </summary>
public class IMeasurementParameterProxy : IDisposable {
  /// <summary>
  /// Handle to the native object. HandleRef keeps this proxy reachable for the length of each
  /// native call, so the finalizer cannot delete the object in the middle of a call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this proxy must delete the native object. It is cleared before the delete, so the
  /// delete runs at most once; derived proxies clear it as well.
  /// </summary>
  protected bool swigCMemOwn;

  internal IMeasurementParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null proxy maps to a zero handle, so the native side receives a null pointer instead of a
  /// NullReferenceException being raised here.
  /// </summary>
  internal static HandleRef getCPtr(IMeasurementParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~IMeasurementParameterProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes concurrent Dispose calls, so two threads cannot both pass the ownership
    // check and delete twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_IMeasurementParameterProxy(swigCPtr);
        }
        // Zeroed whether or not this proxy owned the object, so a repeated Dispose does nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Static, and takes the base proxy; a null iObj is sent as a null pointer. A zero result gives
  /// null. Otherwise the result does not own the native object, so disposing it never deletes
  /// anything.
  /// </summary>
  public static IMeasurementParameterModeProxy getMeasurementParameterMode(IMeasurementParameterProxy iObj) {
    IntPtr cPtr = SwigBootstrap.IMeasurementParameterProxy_getMeasurementParameterMode(IMeasurementParameterProxy.getCPtr(iObj));
    IMeasurementParameterModeProxy ret = (cPtr == IntPtr.Zero) ? null : new IMeasurementParameterModeProxy(cPtr, false);
    // A native failure is stored rather than thrown across the boundary, and is rethrown here
    // after the call. The value built above is then discarded.
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public static IMeasurementParameterDistancePrecisionProxy getMeasurementParameterDistancePrecision(IMeasurementParameterProxy iObj) {
    IntPtr cPtr = SwigBootstrap.IMeasurementParameterProxy_getMeasurementParameterDistancePrecision(IMeasurementParameterProxy.getCPtr(iObj));
    IMeasurementParameterDistancePrecisionProxy ret = (cPtr == IntPtr.Zero) ? null : new IMeasurementParameterDistancePrecisionProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

/// <summary>
/// The base holds the upcast pointer and this class holds the pointer of its own type. The two may
/// differ, so each native call has to use the one of matching type.
/// </summary>
public class IMeasurementParameterModeProxy : IMeasurementParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Upcast before handing the pointer to the base, so calls made through the base get a pointer of
  /// the base type.
  /// </summary>
  internal IMeasurementParameterModeProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.IMeasurementParameterModeProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IMeasurementParameterModeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMeasurementParameterModeProxy() {
    Dispose();
  }

  /// <summary>
  /// Order matters. This override deletes through its own type and clears the ownership flag before
  /// base.Dispose. The base then only zeroes its handle, and the object is deleted once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_IMeasurementParameterModeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual MeasurementModeProxy getMode() {
    // The native int is cast without validation, so a value with no named member comes back as an
    // unnamed enum value.
    MeasurementModeProxy ret = (MeasurementModeProxy)SwigBootstrap.IMeasurementParameterModeProxy_getMode(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setMode(MeasurementModeProxy mode) {
    // Sent as its underlying int, with no range check on this side.
    SwigBootstrap.IMeasurementParameterModeProxy_setMode(swigCPtr, (int)mode);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

public class IMeasurementParameterDistancePrecisionProxy : IMeasurementParameterProxy {
  private HandleRef swigCPtr;

  internal IMeasurementParameterDistancePrecisionProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.IMeasurementParameterDistancePrecisionProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IMeasurementParameterDistancePrecisionProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMeasurementParameterDistancePrecisionProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_IMeasurementParameterDistancePrecisionProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual double getStandardDeviation() {
    double ret = SwigBootstrap.IMeasurementParameterDistancePrecisionProxy_getStandardDeviation(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Passed through as is. Nothing on this side compares it with the min/max limits read below.
  /// </summary>
  public virtual void setStandardDeviation(double standardDeviation) {
    SwigBootstrap.IMeasurementParameterDistancePrecisionProxy_setStandardDeviation(swigCPtr, standardDeviation);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual double getStandardDeviationMinLimit() {
    double ret = SwigBootstrap.IMeasurementParameterDistancePrecisionProxy_getStandardDeviationMinLimit(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getStandardDeviationMaxLimit() {
    double ret = SwigBootstrap.IMeasurementParameterDistancePrecisionProxy_getStandardDeviationMaxLimit(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

/// <summary>
/// Follows the same two-pointer and ownership pattern, with ITSObservationProxy as the base.
/// </summary>
public class IAngleObservationProxy : ITSObservationProxy {
  private HandleRef swigCPtr;

  internal IAngleObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.IAngleObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAngleObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAngleObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_IAngleObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual HaVaAnglesProxy getAngles() {
    // Built with ownership, so disposing the result deletes its native object. If an exception is
    // rethrown below, that proxy is left to its finalizer.
    HaVaAnglesProxy ret = new HaVaAnglesProxy(SwigBootstrap.IAngleObservationProxy_getAngles(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

public class IAnglePrecisionObservationProxy : ITSObservationProxy {
  private HandleRef swigCPtr;

  internal IAnglePrecisionObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.IAnglePrecisionObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAnglePrecisionObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAnglePrecisionObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_IAnglePrecisionObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native value is returned unchanged, with no unit conversion here.
  /// </summary>
  public virtual double getHorizontalAnglePrecision() {
    double ret = SwigBootstrap.IAnglePrecisionObservationProxy_getHorizontalAnglePrecision(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getVerticalAnglePrecision() {
    double ret = SwigBootstrap.IAnglePrecisionObservationProxy_getVerticalAnglePrecision(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

public class IAngleAccuracyObservationProxy : ITSObservationProxy {
  private HandleRef swigCPtr;

  internal IAngleAccuracyObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.IAngleAccuracyObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAngleAccuracyObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAngleAccuracyObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_IAngleAccuracyObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual double getHorizontalAngleAccuracy() {
    double ret = SwigBootstrap.IAngleAccuracyObservationProxy_getHorizontalAngleAccuracy(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getVerticalAngleAccuracy() {
    double ret = SwigBootstrap.IAngleAccuracyObservationProxy_getVerticalAngleAccuracy(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

public class IDistanceObservationProxy : ITSObservationProxy {
  private HandleRef swigCPtr;

  internal IDistanceObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.IDistanceObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDistanceObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDistanceObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_IDistanceObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native value is returned unchanged, with no unit conversion here.
  /// </summary>
  public virtual double getSlopeDistance() {
    double ret = SwigBootstrap.IDistanceObservationProxy_getSlopeDistance(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

public class IDistancePrecisionObservationProxy : ITSObservationProxy {
  private HandleRef swigCPtr;

  internal IDistancePrecisionObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.IDistancePrecisionObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDistancePrecisionObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDistancePrecisionObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_IDistancePrecisionObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual double getSlopeDistancePrecision() {
    double ret = SwigBootstrap.IDistancePrecisionObservationProxy_getSlopeDistancePrecision(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

public class IDistanceAccuracyObservationProxy : ITSObservationProxy {
  private HandleRef swigCPtr;

  internal IDistanceAccuracyObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.IDistanceAccuracyObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDistanceAccuracyObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDistanceAccuracyObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_IDistanceAccuracyObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual double getSlopeDistanceAccuracy() {
    double ret = SwigBootstrap.IDistanceAccuracyObservationProxy_getSlopeDistanceAccuracy(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

/// <summary>
/// Native status-light configuration.
/// </summary>
public class IStatusLightConfigurationProxy : IDisposable {
  /// <summary>
  /// Same handle role as in the parameter proxies. The HandleRef keeps this proxy alive during
  /// native calls.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IStatusLightConfigurationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IStatusLightConfigurationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IStatusLightConfigurationProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes only when owned and clears the flag first, so a second call or the finalizer never
  /// deletes again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_IStatusLightConfigurationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual StatusLightTypeProxy getLightType() {
    StatusLightTypeProxy ret = (StatusLightTypeProxy)SwigBootstrap.IStatusLightConfigurationProxy_getLightType(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual StatusLightStateProxy getLightState() {
    StatusLightStateProxy ret = (StatusLightStateProxy)SwigBootstrap.IStatusLightConfigurationProxy_getLightState(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Not checked here against listSupportedLightStates; it is sent as its underlying int.
  /// </summary>
  public virtual void setLightState(StatusLightStateProxy state) {
    SwigBootstrap.IStatusLightConfigurationProxy_setLightState(swigCPtr, (int)state);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual StatusLightStateVector listSupportedLightStates() {
    // The vector owns its native storage, so the caller should dispose it.
    StatusLightStateVector ret = new StatusLightStateVector(SwigBootstrap.IStatusLightConfigurationProxy_listSupportedLightStates(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual int getBrightness() {
    int ret = SwigBootstrap.IStatusLightConfigurationProxy_getBrightness(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Passed unchanged, with no range check on this side.
  /// </summary>
  public virtual void setBrightness(int brightness) {
    SwigBootstrap.IStatusLightConfigurationProxy_setBrightness(swigCPtr, brightness);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

}
