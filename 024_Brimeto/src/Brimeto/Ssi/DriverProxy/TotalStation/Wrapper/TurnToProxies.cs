namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using AutolockCalibration;

/// <summary>
/// Native turn-to parameter; the static getters cast to the concrete parameter.
/// </summary>
public class ITurnToParameterProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ITurnToParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITurnToParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToParameterProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ITurnToParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual TurnToParameterTypeProxy getTurnToParameterType() {
    // The native value is cast straight to TurnToParameterTypeProxy. A value with no named member
    // still converts without error.
    TurnToParameterTypeProxy ret = (TurnToParameterTypeProxy)SwigBootstrap.ITurnToParameterProxy_getTurnToParameterType(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Returns null when the native side yields a zero pointer for iObj, so callers must check the
  /// result. A null iObj is passed as a zero pointer. The wrapper is built without ownership, so
  /// disposing it deletes nothing.
  /// </summary>
  public static ITurnToParameterAngleProxy getTurnToParameterAngle(ITurnToParameterProxy iObj) {
    IntPtr cPtr = SwigBootstrap.ITurnToParameterProxy_getTurnToParameterAngle(ITurnToParameterProxy.getCPtr(iObj));
    ITurnToParameterAngleProxy ret = (cPtr == IntPtr.Zero) ? null : new ITurnToParameterAngleProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Same null and ownership rules as getTurnToParameterAngle.
  /// </summary>
  public static ITurnToParameterHorizontalAngleProxy getTurnToParameterHorizontalAngle(ITurnToParameterProxy iObj) {
    IntPtr cPtr = SwigBootstrap.ITurnToParameterProxy_getTurnToParameterHorizontalAngle(ITurnToParameterProxy.getCPtr(iObj));
    ITurnToParameterHorizontalAngleProxy ret = (cPtr == IntPtr.Zero) ? null : new ITurnToParameterHorizontalAngleProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Same null and ownership rules as getTurnToParameterAngle.
  /// </summary>
  public static ITurnToParameterVerticalAngleProxy getTurnToParameterVerticalAngle(ITurnToParameterProxy iObj) {
    IntPtr cPtr = SwigBootstrap.ITurnToParameterProxy_getTurnToParameterVerticalAngle(ITurnToParameterProxy.getCPtr(iObj));
    ITurnToParameterVerticalAngleProxy ret = (cPtr == IntPtr.Zero) ? null : new ITurnToParameterVerticalAngleProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

/// <summary>
/// Turn-to parameter carrying a full set of spherical angles, reached through
/// ITurnToParameterProxy.getTurnToParameterAngle.
/// </summary>
public class ITurnToParameterAngleProxy : ITurnToParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer, while this class keeps the original one. The two
  /// can differ, so each level calls native code through its own pointer.
  /// </summary>
  internal ITurnToParameterAngleProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.ITurnToParameterAngleProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITurnToParameterAngleProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToParameterAngleProxy() {
    Dispose();
  }

  /// <summary>
  /// The derived delete runs first and clears swigCMemOwn, so base.Dispose only zeroes the base
  /// handle and does not delete the same object again. A wrapper without ownership deletes nothing
  /// at either level.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ITurnToParameterAngleProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual SphericalAnglesProxy getAngles() {
    // The returned angles are wrapped with ownership, so the caller's wrapper deletes that native
    // object when disposed or finalized.
    SphericalAnglesProxy ret = new SphericalAnglesProxy(SwigBootstrap.ITurnToParameterAngleProxy_getAngles(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setAngles(SphericalAnglesProxy angles) {
    // A null angles argument is passed as a zero pointer.
    SwigBootstrap.ITurnToParameterAngleProxy_setAngles(swigCPtr, SphericalAnglesProxy.getCPtr(angles));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

public class ITurnToParameterHorizontalAngleProxy : ITurnToParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Same split as the angle parameter: the upcast pointer goes to the base, and the original
  /// pointer stays here.
  /// </summary>
  internal ITurnToParameterHorizontalAngleProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.ITurnToParameterHorizontalAngleProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITurnToParameterHorizontalAngleProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToParameterHorizontalAngleProxy() {
    Dispose();
  }

  /// <summary>
  /// Same order as the angle parameter: derived delete with the flag cleared, then base.Dispose
  /// only zeroes its handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ITurnToParameterHorizontalAngleProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual double getHorizontalAngle() {
    double ret = SwigBootstrap.ITurnToParameterHorizontalAngleProxy_getHorizontalAngle(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setHorizontalAngle(double horizontalAngle) {
    SwigBootstrap.ITurnToParameterHorizontalAngleProxy_setHorizontalAngle(swigCPtr, horizontalAngle);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

/// <summary>
/// Native turn-to feature; the static getters cast to the concrete feature.
/// </summary>
public class ITurnToFeatureProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ITurnToFeatureProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITurnToFeatureProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToFeatureProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ITurnToFeatureProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Returns null when the native cast yields zero. The result never owns the native object.
  /// </summary>
  public static ITurnToFeatureSpeedProxy getTurnToFeatureSpeed(ITurnToFeatureProxy iObj) {
    IntPtr cPtr = SwigBootstrap.ITurnToFeatureProxy_getTurnToFeatureSpeed(ITurnToFeatureProxy.getCPtr(iObj));
    ITurnToFeatureSpeedProxy ret = (cPtr == IntPtr.Zero) ? null : new ITurnToFeatureSpeedProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Same null and ownership rules as getTurnToFeatureSpeed.
  /// </summary>
  public static ITurnToFeatureDualSpeedProxy getTurnToFeatureDualSpeed(ITurnToFeatureProxy iObj) {
    IntPtr cPtr = SwigBootstrap.ITurnToFeatureProxy_getTurnToFeatureDualSpeed(ITurnToFeatureProxy.getCPtr(iObj));
    ITurnToFeatureDualSpeedProxy ret = (cPtr == IntPtr.Zero) ? null : new ITurnToFeatureDualSpeedProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public static ITurnToFeatureServoFocusProxy getTurnToFeatureServoFocus(ITurnToFeatureProxy iObj) {
    IntPtr cPtr = SwigBootstrap.ITurnToFeatureProxy_getTurnToFeatureServoFocus(ITurnToFeatureProxy.getCPtr(iObj));
    ITurnToFeatureServoFocusProxy ret = (cPtr == IntPtr.Zero) ? null : new ITurnToFeatureServoFocusProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

public class ITurnToFeatureSpeedProxy : ITurnToFeatureProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base and the original pointer stays here, as for the turn-to
  /// parameters.
  /// </summary>
  internal ITurnToFeatureSpeedProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.ITurnToFeatureSpeedProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITurnToFeatureSpeedProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToFeatureSpeedProxy() {
    Dispose();
  }

  /// <summary>
  /// The derived delete clears swigCMemOwn before base.Dispose, so the native feature is deleted at
  /// most once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ITurnToFeatureSpeedProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual double getSpeed() {
    double ret = SwigBootstrap.ITurnToFeatureSpeedProxy_getSpeed(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setSpeed(double speed) {
    SwigBootstrap.ITurnToFeatureSpeedProxy_setSpeed(swigCPtr, speed);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual double getMaximumSpeed() {
    double ret = SwigBootstrap.ITurnToFeatureSpeedProxy_getMaximumSpeed(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

public class ITurnToFeatureServoFocusProxy : ITurnToFeatureProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Same pointer split as the speed feature.
  /// </summary>
  internal ITurnToFeatureServoFocusProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.ITurnToFeatureServoFocusProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITurnToFeatureServoFocusProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToFeatureServoFocusProxy() {
    Dispose();
  }

  /// <summary>
  /// Same single-delete order as the speed feature's Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ITurnToFeatureServoFocusProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual double getSlopeDistance() {
    double ret = SwigBootstrap.ITurnToFeatureServoFocusProxy_getSlopeDistance(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setSlopeDistance(double slopeDistance) {
    SwigBootstrap.ITurnToFeatureServoFocusProxy_setSlopeDistance(swigCPtr, slopeDistance);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

}
