namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using AutolockCalibration;

/// <summary>
/// Native instrument error; the static getters cast to the concrete error and return null for another kind.
/// </summary>
public class IInstrumentErrorProxy : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call is using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Derived Dispose methods clear it
  /// before chaining to the base.
  /// </summary>
  protected bool swigCMemOwn;

  internal IInstrumentErrorProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper reaches native code as a zero pointer, so the static getters accept null.
  /// </summary>
  internal static HandleRef getCPtr(IInstrumentErrorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IInstrumentErrorProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so that a repeated Dispose or the later finalizer never
          // deletes twice.
          swigCMemOwn = false;
          SwigBootstrap.delete_IInstrumentErrorProxy(swigCPtr);
        }
        // Zeroed so that later calls see a released handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ICollimationErrorProxy getICollimationError(IInstrumentErrorProxy iObj) {
    IntPtr cPtr = SwigBootstrap.IInstrumentErrorProxy_getICollimationError(IInstrumentErrorProxy.getCPtr(iObj));
    // A zero pointer, as for an error of another kind, yields null. The wrapper does not own the
    // object and must not outlive iObj's native error.
    ICollimationErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new ICollimationErrorProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public static IOpticalCollimationErrorProxy getOpticalCollimationError(IInstrumentErrorProxy iObj) {
    IntPtr cPtr = SwigBootstrap.IInstrumentErrorProxy_getOpticalCollimationError(IInstrumentErrorProxy.getCPtr(iObj));
    IOpticalCollimationErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new IOpticalCollimationErrorProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public static ITrackerCollimationErrorProxy getTrackerCollimationError(IInstrumentErrorProxy iObj) {
    IntPtr cPtr = SwigBootstrap.IInstrumentErrorProxy_getTrackerCollimationError(IInstrumentErrorProxy.getCPtr(iObj));
    ITrackerCollimationErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new ITrackerCollimationErrorProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The result derives from ICollimationErrorProxy, so its angles are read through the inherited
  /// getters.
  /// </summary>
  public static IGreenHighPowerLaserCollimationErrorProxy getGreenHighPowerLaserCollimationError(IInstrumentErrorProxy iObj) {
    IntPtr cPtr = SwigBootstrap.IInstrumentErrorProxy_getGreenHighPowerLaserCollimationError(IInstrumentErrorProxy.getCPtr(iObj));
    IGreenHighPowerLaserCollimationErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new IGreenHighPowerLaserCollimationErrorProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public static ITrunnionAxisErrorProxy getTrunnionAxisError(IInstrumentErrorProxy iObj) {
    IntPtr cPtr = SwigBootstrap.IInstrumentErrorProxy_getTrunnionAxisError(IInstrumentErrorProxy.getCPtr(iObj));
    ITrunnionAxisErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new ITrunnionAxisErrorProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public static ITiltOffsetProxy getTiltOffset(IInstrumentErrorProxy iObj) {
    IntPtr cPtr = SwigBootstrap.IInstrumentErrorProxy_getTiltOffset(IInstrumentErrorProxy.getCPtr(iObj));
    ITiltOffsetProxy ret = (cPtr == IntPtr.Zero) ? null : new ITiltOffsetProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

/// <summary>
/// Collimation error in horizontal and vertical angle.
/// </summary>
public class ICollimationErrorProxy : IInstrumentErrorProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer and this class keeps the original one; both name the same
  /// native object.
  /// </summary>
  internal ICollimationErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.ICollimationErrorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICollimationErrorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICollimationErrorProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The flag was cleared just before, so base.Dispose skips its delete and the object is
          // deleted once, as this type.
          SwigBootstrap.delete_ICollimationErrorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs after the derived delete only to zero the base handle.
      base.Dispose();
    }
  }

  public virtual double getHorizontalAngle() {
    // Any pending native exception is thrown here instead of returning the angle.
    double ret = SwigBootstrap.ICollimationErrorProxy_getHorizontalAngle(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getVerticalAngle() {
    double ret = SwigBootstrap.ICollimationErrorProxy_getVerticalAngle(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

/// <summary>
/// Collimation error of the green high-power laser.
/// </summary>
public class IGreenHighPowerLaserCollimationErrorProxy : ICollimationErrorProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Dispose here deletes through this type, then chains through ICollimationErrorProxy and
  /// IInstrumentErrorProxy, which only zero their handles because the shared flag is already false.
  /// </summary>
  internal IGreenHighPowerLaserCollimationErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.IGreenHighPowerLaserCollimationErrorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IGreenHighPowerLaserCollimationErrorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGreenHighPowerLaserCollimationErrorProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_IGreenHighPowerLaserCollimationErrorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}

/// <summary>
/// Trunnion-axis error angle.
/// </summary>
public class ITrunnionAxisErrorProxy : IInstrumentErrorProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer and this class keeps the original one.
  /// </summary>
  internal ITrunnionAxisErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.ITrunnionAxisErrorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITrunnionAxisErrorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITrunnionAxisErrorProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // With the flag already cleared, base.Dispose will not delete this object again.
          SwigBootstrap.delete_ITrunnionAxisErrorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual double getAngle() {
    double ret = SwigBootstrap.ITrunnionAxisErrorProxy_getAngle(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

}
