namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using AutolockCalibration;

/// <summary>
/// Native pressure interface.
/// </summary>
public class ISsiPressureProxy : IDisposable {
  /// <summary>
  /// Handle of the native object. The wrapper itself is the HandleRef owner, so it stays reachable
  /// until a native call that uses this handle returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. getSsiPressure passes false, so a
  /// wrapper obtained there never deletes anything.
  /// </summary>
  protected bool swigCMemOwn;

  internal ISsiPressureProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  internal static HandleRef getCPtr(ISsiPressureProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer takes the same path as Dispose, so an owning wrapper still frees its object if
  /// Dispose is never called.
  /// </summary>
  ~ISsiPressureProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops an explicit Dispose and another Dispose on the same wrapper from both passing
    // the handle check and deleting twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated or re-entered Dispose can never
          // delete the same object a second time.
          swigCMemOwn = false;
          SwigBootstrap.delete_ISsiPressureProxy(swigCPtr);
        }
        // A zeroed handle makes every later Dispose a no-op. Calls made after this point pass a
        // null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs on every path, including when nothing was owned, because the finalizer has
      // nothing left to do.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Returns null when the native lookup yields a null pointer. The wrapper does not own the
  /// object, so disposing it leaves the native object alive.
  /// </summary>
  public static ISsiPressureProxy getSsiPressure(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = SwigBootstrap.ISsiPressureProxy_getSsiPressure(ISsiInterfaceProxy.getCPtr(ssiInterface));
    ISsiPressureProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiPressureProxy(cPtr, false);
    // The wrapper is built before the pending-exception check. If the check throws, the non-owning
    // wrapper is simply dropped and there is nothing to free.
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getPressure() {
    double ret = SwigBootstrap.ISsiPressureProxy_getPressure(swigCPtr);
    // A native failure surfaces here. When PendingException.IsSafe is set, the stored exception is
    // taken and thrown, and ret is discarded.
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

/// <summary>
/// Native reticle interface.
/// </summary>
public class ISsiReticleProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Same ownership rule as ISsiPressureProxy: false for wrappers returned by getSsiReticle.
  /// </summary>
  protected bool swigCMemOwn;

  internal ISsiReticleProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiReticleProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiReticleProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ISsiReticleProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// This is a non-owning lookup like getSsiPressure. It returns null for a null native pointer,
  /// and Dispose never deletes the returned object.
  /// </summary>
  public static ISsiReticleProxy getSsiReticle(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = SwigBootstrap.ISsiReticleProxy_getSsiReticle(ISsiInterfaceProxy.getCPtr(ssiInterface));
    ISsiReticleProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiReticleProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual int getReticleBrightness() {
    int ret = SwigBootstrap.ISsiReticleProxy_getReticleBrightness(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The level reaches native code unchanged, because this wrapper enforces no range.
  /// </summary>
  public virtual void setReticleBrightness(int level) {
    SwigBootstrap.ISsiReticleProxy_setReticleBrightness(swigCPtr, level);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

/// <summary>
/// Native laser-plummet interface.
/// </summary>
public class ISsiLaserPlummetProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiLaserPlummetProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiLaserPlummetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiLaserPlummetProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ISsiLaserPlummetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// This is a non-owning lookup. It returns null for a null native pointer.
  /// </summary>
  public static ISsiLaserPlummetProxy getSsiLaserPlummet(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = SwigBootstrap.ISsiLaserPlummetProxy_getSsiLaserPlummet(ISsiInterfaceProxy.getCPtr(ssiInterface));
    ISsiLaserPlummetProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiLaserPlummetProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual int getBrightness() {
    int ret = SwigBootstrap.ISsiLaserPlummetProxy_getBrightness(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The brightness reaches native code unchanged, because this wrapper enforces no range.
  /// </summary>
  public virtual void setBrightness(int brightness) {
    SwigBootstrap.ISsiLaserPlummetProxy_setBrightness(swigCPtr, brightness);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

/// <summary>
/// Native horizontal-angle adjustment interface.
/// </summary>
public class ISsiHorizontalAngleAdjustmentProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiHorizontalAngleAdjustmentProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiHorizontalAngleAdjustmentProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiHorizontalAngleAdjustmentProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ISsiHorizontalAngleAdjustmentProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// This is a non-owning lookup. It returns null for a null native pointer.
  /// </summary>
  public static ISsiHorizontalAngleAdjustmentProxy getSsiHorizontalAngleAdjustment(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = SwigBootstrap.ISsiHorizontalAngleAdjustmentProxy_getSsiHorizontalAngleAdjustment(ISsiInterfaceProxy.getCPtr(ssiInterface));
    ISsiHorizontalAngleAdjustmentProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiHorizontalAngleAdjustmentProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getHorizontalAngleOffset() {
    double ret = SwigBootstrap.ISsiHorizontalAngleAdjustmentProxy_getHorizontalAngleOffset(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The offset is passed through unchanged, with no range or NaN check here.
  /// </summary>
  public virtual void setHorizontalAngleOffset(double horizontalAngleOffset) {
    SwigBootstrap.ISsiHorizontalAngleAdjustmentProxy_setHorizontalAngleOffset(swigCPtr, horizontalAngleOffset);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

/// <summary>
/// Native ppm-correction parameter interface.
/// </summary>
public class ISsiPpmCorrectionParameterProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiPpmCorrectionParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiPpmCorrectionParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiPpmCorrectionParameterProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ISsiPpmCorrectionParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// This is a non-owning lookup. It returns null for a null native pointer.
  /// </summary>
  public static ISsiPpmCorrectionParameterProxy getSsiPpmCorrectionParameter(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = SwigBootstrap.ISsiPpmCorrectionParameterProxy_getSsiPpmCorrectionParameter(ISsiInterfaceProxy.getCPtr(ssiInterface));
    ISsiPpmCorrectionParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiPpmCorrectionParameterProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getCarrierWaveLength() {
    double ret = SwigBootstrap.ISsiPpmCorrectionParameterProxy_getCarrierWaveLength(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getRefractiveIndex() {
    double ret = SwigBootstrap.ISsiPpmCorrectionParameterProxy_getRefractiveIndex(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}


/// <summary>
/// Native idle-angles interface.
/// </summary>
public class ISsiIdleAnglesProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiIdleAnglesProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiIdleAnglesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiIdleAnglesProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ISsiIdleAnglesProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// This is a non-owning lookup. It returns null for a null native pointer.
  /// </summary>
  public static ISsiIdleAnglesProxy getSsiIdleAngles(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = SwigBootstrap.ISsiIdleAnglesProxy_getSsiIdleAngles(ISsiInterfaceProxy.getCPtr(ssiInterface));
    ISsiIdleAnglesProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiIdleAnglesProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Unlike the feature lookups, this returns a wrapper that owns its native angles object (true).
  /// Disposing it, or finalizing it, deletes that object. The result is never null.
  /// </summary>
  public virtual SphericalAnglesProxy getIdleAngles() {
    SphericalAnglesProxy ret = new SphericalAnglesProxy(SwigBootstrap.ISsiIdleAnglesProxy_getIdleAngles(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void startStreamingIdleAngles() {
    SwigBootstrap.ISsiIdleAnglesProxy_startStreamingIdleAngles(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual void stopStreamingIdleAngles() {
    SwigBootstrap.ISsiIdleAnglesProxy_stopStreamingIdleAngles(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

/// <summary>
/// Native joystick interface.
/// </summary>
public class ISsiJoystickProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiJoystickProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiJoystickProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiJoystickProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ISsiJoystickProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// This is a non-owning lookup. It returns null for a null native pointer.
  /// </summary>
  public static ISsiJoystickProxy getSsiJoystick(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = SwigBootstrap.ISsiJoystickProxy_getSsiJoystick(ISsiInterfaceProxy.getCPtr(ssiInterface));
    ISsiJoystickProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiJoystickProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void stopJoystick() {
    SwigBootstrap.ISsiJoystickProxy_stopJoystick(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

/// <summary>
/// Native search interface.
/// </summary>
public class ISsiSearchProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiSearchProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiSearchProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiSearchProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ISsiSearchProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// This is a non-owning lookup. It returns null for a null native pointer.
  /// </summary>
  public static ISsiSearchProxy getSsiSearch(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = SwigBootstrap.ISsiSearchProxy_getSsiSearch(ISsiInterfaceProxy.getCPtr(ssiInterface));
    ISsiSearchProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiSearchProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// A null target is passed to native code as a null pointer.
  /// </summary>
  public virtual bool isTargetSupported(ITargetProxy target) {
    bool ret = SwigBootstrap.ISsiSearchProxy_isTargetSupported(swigCPtr, ITargetProxy.getCPtr(target));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// A null parameter is passed to native code as a null pointer.
  /// </summary>
  public virtual void search(ISearchParameterProxy parameter) {
    SwigBootstrap.ISsiSearchProxy_search(swigCPtr, ISearchParameterProxy.getCPtr(parameter));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual void cancelSearch() {
    SwigBootstrap.ISsiSearchProxy_cancelSearch(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

/// <summary>
/// Native multi-target search interface.
/// </summary>
public class ISsiMultiTargetSearchProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiMultiTargetSearchProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiMultiTargetSearchProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiMultiTargetSearchProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ISsiMultiTargetSearchProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// This is a non-owning lookup. It returns null for a null native pointer.
  /// </summary>
  public static ISsiMultiTargetSearchProxy getSsiMultiTargetSearch(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = SwigBootstrap.ISsiMultiTargetSearchProxy_getSsiMultiTargetSearch(ISsiInterfaceProxy.getCPtr(ssiInterface));
    ISsiMultiTargetSearchProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiMultiTargetSearchProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// All parameters go to native code in one call, whereas ISsiSearchProxy.search takes a single
  /// parameter.
  /// </summary>
  public virtual void search(SearchParameterVector parameters) {
    SwigBootstrap.ISsiMultiTargetSearchProxy_search(swigCPtr, SearchParameterVector.GetHandle(parameters));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual void cancelSearch() {
    SwigBootstrap.ISsiMultiTargetSearchProxy_cancelSearch(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

/// <summary>
/// Native targets interface.
/// </summary>
public class ISsiTargetsProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiTargetsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiTargetsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiTargetsProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ISsiTargetsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// This is a non-owning lookup. It returns null for a null native pointer.
  /// </summary>
  public static ISsiTargetsProxy getSsiTargets(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = SwigBootstrap.ISsiTargetsProxy_getSsiTargets(ISsiInterfaceProxy.getCPtr(ssiInterface));
    ISsiTargetsProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiTargetsProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// A null target is passed to native code as a null pointer.
  /// </summary>
  public virtual void setTarget(ITargetProxy target) {
    SwigBootstrap.ISsiTargetsProxy_setTarget(swigCPtr, ITargetProxy.getCPtr(target));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

/// <summary>
/// Native total-station radio-configuration interface.
/// </summary>
public class ISsiRadioConfigurationTSProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiRadioConfigurationTSProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiRadioConfigurationTSProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiRadioConfigurationTSProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ISsiRadioConfigurationTSProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// This is a non-owning lookup. It returns null for a null native pointer.
  /// </summary>
  public static ISsiRadioConfigurationTSProxy getSsiRadioConfigurationTS(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = SwigBootstrap.ISsiRadioConfigurationTSProxy_getSsiRadioConfigurationTS(ISsiInterfaceProxy.getCPtr(ssiInterface));
    ISsiRadioConfigurationTSProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiRadioConfigurationTSProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

}
