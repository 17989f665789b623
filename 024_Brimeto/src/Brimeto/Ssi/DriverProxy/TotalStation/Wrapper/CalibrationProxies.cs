namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using AutolockCalibration;

/// <summary>
/// Native automatic autolock calibration.
/// </summary>
public class IAutolockAutomaticCalibrationProxy : ICalibrationContainerProxy {
  /// <summary>
  /// Pointer typed as this derived class. The base class keeps its own upcast pointer to the same
  /// native object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer returned by the upcast call, because the base-class view of a native
  /// object may sit at a different address. Both levels receive the same ownership flag.
  /// </summary>
  internal IAutolockAutomaticCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.IAutolockAutomaticCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
    // cannot delete the object while a call is in progress.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAutolockAutomaticCalibrationProxy obj) {
    // A null wrapper becomes a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer and an explicit Dispose share one path, so Dispose can also run on the finalizer
  /// thread.
  /// </summary>
  ~IAutolockAutomaticCalibrationProxy() {
    Dispose();
  }

  public override void Dispose() {
    // Locking the instance lets concurrent Dispose calls, including the finalizer's, delete the
    // native object at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes. Wrappers built with cMemoryOwn false, such as the one
        // from the static getter, just drop the pointer.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a re-entrant Dispose cannot delete
          // twice.
          swigCMemOwn = false;
          SwigBootstrap.delete_IAutolockAutomaticCalibrationProxy(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip straight to the base.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so repeated calls stay harmless.
      GC.SuppressFinalize(this);
      // The base releases its own upcast pointer. This happens after the derived pointer has been
      // cleared.
      base.Dispose();
    }
  }

  /// <summary>
  /// Converts a general container to this calibration kind. If the native conversion returns zero,
  /// the result is null. The wrapper does not own the native object, so disposing it leaves the
  /// container's object in place.
  /// </summary>
  public static IAutolockAutomaticCalibrationProxy getAutolockAutomaticCalibration(ICalibrationContainerProxy container) {
    IntPtr cPtr = SwigBootstrap.IAutolockAutomaticCalibrationProxy_getAutolockAutomaticCalibration(ICalibrationContainerProxy.getCPtr(container));
    IAutolockAutomaticCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new IAutolockAutomaticCalibrationProxy(cPtr, false);
    // The pending native exception is checked only after the wrapper is built. When it throws, the
    // built wrapper is not returned.
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual ICalibrationStepVector getSteps() {
    // The step vector owns the native memory it receives. Like every result here, it is created
    // before the exception check.
    ICalibrationStepVector ret = new ICalibrationStepVector(SwigBootstrap.IAutolockAutomaticCalibrationProxy_getSteps(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual CalibrationParameterTypeVector listSupportedCalibrationParameterTypes() {
    CalibrationParameterTypeVector ret = new CalibrationParameterTypeVector(SwigBootstrap.IAutolockAutomaticCalibrationProxy_listSupportedCalibrationParameterTypes(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual ICalibrationParameterProxy createParameter(CalibrationParameterTypeProxy type) {
    // The enum crosses as its underlying int, so its member values have to match the native
    // enumeration.
    IntPtr cPtr = SwigBootstrap.IAutolockAutomaticCalibrationProxy_createParameter(swigCPtr, (int)type);
    // Unlike the static getter, this wrapper owns the new native parameter. A zero pointer gives
    // null.
    ICalibrationParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationParameterProxy(cPtr, true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual CalibrationRequirementTypeVector listSupportedCalibrationRequirementTypes() {
    CalibrationRequirementTypeVector ret = new CalibrationRequirementTypeVector(SwigBootstrap.IAutolockAutomaticCalibrationProxy_listSupportedCalibrationRequirementTypes(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual ICalibrationRequirementProxy getCalibrationRequirement(CalibrationRequirementTypeProxy type) {
    IntPtr cPtr = SwigBootstrap.IAutolockAutomaticCalibrationProxy_getCalibrationRequirement(swigCPtr, (int)type);
    // The requirement wrapper owns its native object. The result is null when the native call
    // returns zero.
    ICalibrationRequirementProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationRequirementProxy(cPtr, true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void runCalibrationBlocking(ICalibrationParameterVector parameters) {
    // A null parameters vector is passed as a zero handle.
    SwigBootstrap.IAutolockAutomaticCalibrationProxy_runCalibrationBlocking(swigCPtr, ICalibrationParameterVector.getCPtr(parameters));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual void addCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener) {
    // Only the listener's native pointer is passed. This wrapper keeps no managed reference to the
    // listener.
    SwigBootstrap.IAutolockAutomaticCalibrationProxy_addCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual void removeCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener) {
    SwigBootstrap.IAutolockAutomaticCalibrationProxy_removeCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

/// <summary>
/// Native autolock calibration.
/// </summary>
public class IAutolockCalibrationProxy : ICalibrationContainerProxy {
  /// <summary>
  /// Follows the same pointer, ownership and disposal rules as IAutolockAutomaticCalibrationProxy.
  /// </summary>
  private HandleRef swigCPtr;

  internal IAutolockCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.IAutolockCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAutolockCalibrationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAutolockCalibrationProxy() {
    Dispose();
  }

  public override void Dispose() {
    // Same lock, flag-clearing and zeroing order as the automatic autolock wrapper, for the same
    // reasons.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_IAutolockCalibrationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Non-owning conversion of the container. The result is null when the native conversion returns
  /// zero.
  /// </summary>
  public static IAutolockCalibrationProxy getAutolockCalibration(ICalibrationContainerProxy container) {
    IntPtr cPtr = SwigBootstrap.IAutolockCalibrationProxy_getAutolockCalibration(ICalibrationContainerProxy.getCPtr(container));
    IAutolockCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new IAutolockCalibrationProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual ICalibrationStepVector getSteps() {
    ICalibrationStepVector ret = new ICalibrationStepVector(SwigBootstrap.IAutolockCalibrationProxy_getSteps(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual CalibrationParameterTypeVector listSupportedCalibrationParameterTypes() {
    CalibrationParameterTypeVector ret = new CalibrationParameterTypeVector(SwigBootstrap.IAutolockCalibrationProxy_listSupportedCalibrationParameterTypes(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual ICalibrationParameterProxy createParameter(CalibrationParameterTypeProxy type) {
    // The enum is passed as its int value, so the numbering has to match the native side. The
    // returned wrapper owns the parameter.
    IntPtr cPtr = SwigBootstrap.IAutolockCalibrationProxy_createParameter(swigCPtr, (int)type);
    ICalibrationParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationParameterProxy(cPtr, true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual CalibrationRequirementTypeVector listSupportedCalibrationRequirementTypes() {
    CalibrationRequirementTypeVector ret = new CalibrationRequirementTypeVector(SwigBootstrap.IAutolockCalibrationProxy_listSupportedCalibrationRequirementTypes(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual ICalibrationRequirementProxy getCalibrationRequirement(CalibrationRequirementTypeProxy type) {
    IntPtr cPtr = SwigBootstrap.IAutolockCalibrationProxy_getCalibrationRequirement(swigCPtr, (int)type);
    ICalibrationRequirementProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationRequirementProxy(cPtr, true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void runCalibrationBlocking(ICalibrationParameterVector parameters) {
    SwigBootstrap.IAutolockCalibrationProxy_runCalibrationBlocking(swigCPtr, ICalibrationParameterVector.getCPtr(parameters));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual void addCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener) {
    // Only the native pointer is passed. The listener is not referenced from this wrapper.
    SwigBootstrap.IAutolockCalibrationProxy_addCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual void removeCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener) {
    SwigBootstrap.IAutolockCalibrationProxy_removeCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

/// <summary>
/// Native collimation-error calibration.
/// </summary>
public class ICollimationErrorCalibrationProxy : ICalibrationContainerProxy {
  /// <summary>
  /// Unlike the autolock calibrations, this class offers no parameter types and no parameter
  /// creation. runCalibrationBlocking still takes a parameter vector.
  /// </summary>
  private HandleRef swigCPtr;

  internal ICollimationErrorCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.ICollimationErrorCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICollimationErrorCalibrationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICollimationErrorCalibrationProxy() {
    Dispose();
  }

  public override void Dispose() {
    // Disposal order matches the other calibration wrappers: delete only if owning, then zero the
    // handle, then dispose the base.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ICollimationErrorCalibrationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Non-owning conversion of the container. The result is null when the native side does not
  /// return this kind.
  /// </summary>
  public static ICollimationErrorCalibrationProxy getCollimationErrorCalibration(ICalibrationContainerProxy container) {
    IntPtr cPtr = SwigBootstrap.ICollimationErrorCalibrationProxy_getCollimationErrorCalibration(ICalibrationContainerProxy.getCPtr(container));
    ICollimationErrorCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new ICollimationErrorCalibrationProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual ICalibrationStepVector getSteps() {
    ICalibrationStepVector ret = new ICalibrationStepVector(SwigBootstrap.ICollimationErrorCalibrationProxy_getSteps(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual CalibrationRequirementTypeVector listSupportedCalibrationRequirementTypes() {
    CalibrationRequirementTypeVector ret = new CalibrationRequirementTypeVector(SwigBootstrap.ICollimationErrorCalibrationProxy_listSupportedCalibrationRequirementTypes(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual ICalibrationRequirementProxy getCalibrationRequirement(CalibrationRequirementTypeProxy type) {
    // The type travels as its int value. The returned requirement is owned by its wrapper.
    IntPtr cPtr = SwigBootstrap.ICollimationErrorCalibrationProxy_getCalibrationRequirement(swigCPtr, (int)type);
    ICalibrationRequirementProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationRequirementProxy(cPtr, true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void runCalibrationBlocking(ICalibrationParameterVector parameters) {
    SwigBootstrap.ICollimationErrorCalibrationProxy_runCalibrationBlocking(swigCPtr, ICalibrationParameterVector.getCPtr(parameters));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual void addCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener) {
    SwigBootstrap.ICollimationErrorCalibrationProxy_addCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual void removeCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener) {
    SwigBootstrap.ICollimationErrorCalibrationProxy_removeCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

/// <summary>
/// Native trunnion-axis-error calibration.
/// </summary>
public class ITrunnionAxisErrorCalibrationProxy : ICalibrationContainerProxy {
  /// <summary>
  /// Like the collimation-error class, this one has requirements but no parameter types or
  /// parameter creation.
  /// </summary>
  private HandleRef swigCPtr;

  internal ITrunnionAxisErrorCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.ITrunnionAxisErrorCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITrunnionAxisErrorCalibrationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITrunnionAxisErrorCalibrationProxy() {
    Dispose();
  }

  public override void Dispose() {
    // Disposal order is the same as in the other calibration wrappers.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ITrunnionAxisErrorCalibrationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Non-owning conversion of the container. The result is null on a zero native pointer.
  /// </summary>
  public static ITrunnionAxisErrorCalibrationProxy getTrunnionAxisErrorCalibration(ICalibrationContainerProxy container) {
    IntPtr cPtr = SwigBootstrap.ITrunnionAxisErrorCalibrationProxy_getTrunnionAxisErrorCalibration(ICalibrationContainerProxy.getCPtr(container));
    ITrunnionAxisErrorCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new ITrunnionAxisErrorCalibrationProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual ICalibrationStepVector getSteps() {
    ICalibrationStepVector ret = new ICalibrationStepVector(SwigBootstrap.ITrunnionAxisErrorCalibrationProxy_getSteps(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual CalibrationRequirementTypeVector listSupportedCalibrationRequirementTypes() {
    CalibrationRequirementTypeVector ret = new CalibrationRequirementTypeVector(SwigBootstrap.ITrunnionAxisErrorCalibrationProxy_listSupportedCalibrationRequirementTypes(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual ICalibrationRequirementProxy getCalibrationRequirement(CalibrationRequirementTypeProxy type) {
    // The type travels as its int value. The returned requirement is owned by its wrapper.
    IntPtr cPtr = SwigBootstrap.ITrunnionAxisErrorCalibrationProxy_getCalibrationRequirement(swigCPtr, (int)type);
    ICalibrationRequirementProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationRequirementProxy(cPtr, true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void runCalibrationBlocking(ICalibrationParameterVector parameters) {
    SwigBootstrap.ITrunnionAxisErrorCalibrationProxy_runCalibrationBlocking(swigCPtr, ICalibrationParameterVector.getCPtr(parameters));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual void addCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener) {
    SwigBootstrap.ITrunnionAxisErrorCalibrationProxy_addCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual void removeCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener) {
    SwigBootstrap.ITrunnionAxisErrorCalibrationProxy_removeCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

/// <summary>
/// Native green high-power laser calibration.
/// </summary>
public class IGreenHighPowerLaserCalibrationProxy : ICalibrationContainerProxy {
  /// <summary>
  /// This class has no parameter or requirement members, only steps, running and step listeners.
  /// </summary>
  private HandleRef swigCPtr;

  internal IGreenHighPowerLaserCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.IGreenHighPowerLaserCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IGreenHighPowerLaserCalibrationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGreenHighPowerLaserCalibrationProxy() {
    Dispose();
  }

  public override void Dispose() {
    // Disposal order is the same as in the other calibration wrappers.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_IGreenHighPowerLaserCalibrationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Non-owning conversion of the container. The result is null on a zero native pointer.
  /// </summary>
  public static IGreenHighPowerLaserCalibrationProxy getGreenHighPowerLaserCalibration(ICalibrationContainerProxy container) {
    IntPtr cPtr = SwigBootstrap.IGreenHighPowerLaserCalibrationProxy_getGreenHighPowerLaserCalibration(ICalibrationContainerProxy.getCPtr(container));
    IGreenHighPowerLaserCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new IGreenHighPowerLaserCalibrationProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual ICalibrationStepVector getSteps() {
    ICalibrationStepVector ret = new ICalibrationStepVector(SwigBootstrap.IGreenHighPowerLaserCalibrationProxy_getSteps(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void runCalibrationBlocking(ICalibrationParameterVector parameters) {
    SwigBootstrap.IGreenHighPowerLaserCalibrationProxy_runCalibrationBlocking(swigCPtr, ICalibrationParameterVector.getCPtr(parameters));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual void addCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener) {
    SwigBootstrap.IGreenHighPowerLaserCalibrationProxy_addCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual void removeCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener) {
    SwigBootstrap.IGreenHighPowerLaserCalibrationProxy_removeCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

/// <summary>
/// Calibration result that carries a collimation error.
/// </summary>
public class ICalibrationResultCollimationErrorProxy : ICalibrationResultProxy {
  /// <summary>
  /// Derives from ICalibrationResultProxy rather than the container base, but keeps the same
  /// ownership and disposal rules.
  /// </summary>
  private HandleRef swigCPtr;

  internal ICalibrationResultCollimationErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.ICalibrationResultCollimationErrorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICalibrationResultCollimationErrorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationResultCollimationErrorProxy() {
    Dispose();
  }

  public override void Dispose() {
    // The lock, flag clearing and handle zeroing guard against a double delete, as in the
    // calibration wrappers.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ICalibrationResultCollimationErrorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Converts a general result. The returned wrapper does not own the native result and is null
  /// when the conversion returns zero.
  /// </summary>
  public static ICalibrationResultCollimationErrorProxy getCalibrationResultCollimationError(ICalibrationResultProxy result) {
    IntPtr cPtr = SwigBootstrap.ICalibrationResultCollimationErrorProxy_getCalibrationResultCollimationError(ICalibrationResultProxy.getCPtr(result));
    ICalibrationResultCollimationErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationResultCollimationErrorProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual ICollimationErrorProxy getCollimationError() {
    IntPtr cPtr = SwigBootstrap.ICalibrationResultCollimationErrorProxy_getCollimationError(swigCPtr);
    // The error wrapper owns its native object, unlike the wrapper from the static conversion.
    ICollimationErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new ICollimationErrorProxy(cPtr, true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

/// <summary>
/// Calibration result that carries a trunnion-axis error.
/// </summary>
public class ICalibrationResultTrunnionAxisErrorProxy : ICalibrationResultProxy {
  /// <summary>
  /// Same shape as the collimation-error result, with a trunnion-axis error instead.
  /// </summary>
  private HandleRef swigCPtr;

  internal ICalibrationResultTrunnionAxisErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.ICalibrationResultTrunnionAxisErrorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICalibrationResultTrunnionAxisErrorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationResultTrunnionAxisErrorProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ICalibrationResultTrunnionAxisErrorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Non-owning conversion of a general result. The result is null on a zero pointer.
  /// </summary>
  public static ICalibrationResultTrunnionAxisErrorProxy getCalibrationResultTrunnionAxisError(ICalibrationResultProxy result) {
    IntPtr cPtr = SwigBootstrap.ICalibrationResultTrunnionAxisErrorProxy_getCalibrationResultTrunnionAxisError(ICalibrationResultProxy.getCPtr(result));
    ICalibrationResultTrunnionAxisErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationResultTrunnionAxisErrorProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual ITrunnionAxisErrorProxy getTrunnionAxisError() {
    IntPtr cPtr = SwigBootstrap.ICalibrationResultTrunnionAxisErrorProxy_getTrunnionAxisError(swigCPtr);
    // The returned error wrapper owns its native object.
    ITrunnionAxisErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new ITrunnionAxisErrorProxy(cPtr, true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

/// <summary>
/// Calibration result that carries a green high-power laser collimation error.
/// </summary>
public class ICalibrationResultGHPLCollimationErrorProxy : ICalibrationResultProxy {
  /// <summary>
  /// Same shape as the other result wrappers, carrying the green high-power laser collimation
  /// error.
  /// </summary>
  private HandleRef swigCPtr;

  internal ICalibrationResultGHPLCollimationErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.ICalibrationResultGHPLCollimationErrorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICalibrationResultGHPLCollimationErrorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationResultGHPLCollimationErrorProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ICalibrationResultGHPLCollimationErrorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Non-owning conversion of a general result. The result is null on a zero pointer.
  /// </summary>
  public static ICalibrationResultGHPLCollimationErrorProxy getCalibrationResultGHPLCollimationError(ICalibrationResultProxy result) {
    IntPtr cPtr = SwigBootstrap.ICalibrationResultGHPLCollimationErrorProxy_getCalibrationResultGHPLCollimationError(ICalibrationResultProxy.getCPtr(result));
    ICalibrationResultGHPLCollimationErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationResultGHPLCollimationErrorProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual IGreenHighPowerLaserCollimationErrorProxy getGHPLCollimationError() {
    IntPtr cPtr = SwigBootstrap.ICalibrationResultGHPLCollimationErrorProxy_getGHPLCollimationError(swigCPtr);
    // The returned error wrapper owns its native object. A zero pointer gives null.
    IGreenHighPowerLaserCollimationErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new IGreenHighPowerLaserCollimationErrorProxy(cPtr, true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

}
