/*
 * Wraps three native types for managed callers, each as a subclass of another wrapper. Each
 * constructor passes an upcast native pointer to its base and keeps the original pointer for its
 * own native calls. Each Dispose deletes the native object only when the wrapper owns it, then
 * calls base.Dispose. Every forwarding method checks SwigBootstrap.PendingException after the
 * native call and throws the exception it holds when IsSafe is true. The calibration wrapper also
 * converts a generic calibration container, returns its steps, runs it with parameters and manages
 * step-changed listeners; the other two read trunnion and sighting values.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using AutolockCalibration;

public class ITiltCompensatorCalibrationProxy : ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by
  /// ITiltCompensatorCalibrationProxy_SWIGSmartPtrUpcast, while this class keeps cPtr itself; the
  /// two handles can differ, so each level uses its own.
  /// </summary>
  internal ITiltCompensatorCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.ITiltCompensatorCalibrationProxy_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITiltCompensatorCalibrationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITiltCompensatorCalibrationProxy() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is inherited and is set to false before base.Dispose runs, so the base sees the
  /// flag already cleared after this class deletes the native object.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ITiltCompensatorCalibrationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITiltCompensatorCalibrationProxy)
      equal = (((ITiltCompensatorCalibrationProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }
  
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Returns null when the native lookup gives a zero pointer; otherwise the result does not own
  /// its native object, so disposing it leaves the native object alone.
  /// </summary>
  public static ITiltCompensatorCalibrationProxy getTiltCompensatorCalibration(ICalibrationContainerProxy iObj) {
    IntPtr cPtr = SwigBootstrap.ITiltCompensatorCalibrationProxy_getTiltCompensatorCalibration(ICalibrationContainerProxy.getCPtr(iObj));
    // The wrapper is built before the pending-exception check, so on a throw it is dropped without
    // ever deleting anything.
    ITiltCompensatorCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new ITiltCompensatorCalibrationProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual ICalibrationStepVector getSteps() {
    // The returned vector owns its native storage and deletes it when disposed.
    ICalibrationStepVector ret = new ICalibrationStepVector(SwigBootstrap.ITiltCompensatorCalibrationProxy_getSteps(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Sends the native pointer of parameters; a null vector is passed as a zero pointer.
  /// </summary>
  public virtual void runCalibrationBlocking(ICalibrationParameterVector parameters) {
    SwigBootstrap.ITiltCompensatorCalibrationProxy_runCalibrationBlocking(swigCPtr, ICalibrationParameterVector.getCPtr(parameters));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// Only the listener's native pointer is sent; this method keeps no managed reference to
  /// listener.
  /// </summary>
  public virtual void addCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener) {
    SwigBootstrap.ITiltCompensatorCalibrationProxy_addCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  /// <summary>
  /// The listener is matched on the native side by the pointer from getCPtr, so a different wrapper
  /// around the same native object is passed as the same pointer.
  /// </summary>
  public virtual void removeCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener) {
    SwigBootstrap.ITiltCompensatorCalibrationProxy_removeCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

}

public class ITiltObservationProxy : ITSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Same pattern as the calibration wrapper: the base gets the pointer from
  /// ITiltObservationProxy_SWIGSmartPtrUpcast, while this class keeps the original cPtr.
  /// </summary>
  internal ITiltObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.ITiltObservationProxy_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITiltObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITiltObservationProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native observation only when owned, then hands on to the base, which sees
  /// swigCMemOwn already false.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ITiltObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITiltObservationProxy)
      equal = (((ITiltObservationProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }
  
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Returns the native value unchanged; no units or range are applied here.
  /// </summary>
  public virtual double getTrunnion() {
    double ret = SwigBootstrap.ITiltObservationProxy_getTrunnion(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getSighting() {
    double ret = SwigBootstrap.ITiltObservationProxy_getSighting(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

}

public class ITiltOffsetProxy : IInstrumentErrorProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer from ITiltOffsetProxy_SWIGSmartPtrUpcast, while the unconverted cPtr
  /// is kept for this class's calls.
  /// </summary>
  internal ITiltOffsetProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.ITiltOffsetProxy_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITiltOffsetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITiltOffsetProxy() {
    Dispose();
  }

  /// <summary>
  /// Clears ownership before deleting and zeroes the handle, so repeated calls and the finalizer
  /// skip the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ITiltOffsetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITiltOffsetProxy)
      equal = (((ITiltOffsetProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }
  
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Passes through the native double as is; a pending native exception takes priority over the
  /// returned value.
  /// </summary>
  public virtual double getTrunnion() {
    double ret = SwigBootstrap.ITiltOffsetProxy_getTrunnion(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getSighting() {
    double ret = SwigBootstrap.ITiltOffsetProxy_getSighting(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

}

}
