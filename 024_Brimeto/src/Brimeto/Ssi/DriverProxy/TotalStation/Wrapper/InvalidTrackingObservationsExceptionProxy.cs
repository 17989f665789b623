/*
 * Wraps a native exception object describing invalid tracking observations, built on
 * SsiExceptionProxy. It carries three flags: tilt out of range, wrong target distance and target
 * lost on measurement. Each getter reads its flag from the native object through
 * AutolockCalibration.SwigBootstrap. The two public constructors create a new native object owned
 * by this wrapper, one from the flags with a message and error code, and one from another
 * wrapper's handle. Every native call is followed by a PendingException check that throws on a
 * native error.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

public class InvalidTrackingObservationsExceptionProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.SsiExceptionProxy {
  HandleRef swigCPtr;
  /// <summary>
  /// The base gets the upcast pointer, and this class keeps cPtr for its own getters.
  /// </summary>
  internal InvalidTrackingObservationsExceptionProxy(IntPtr cPtr, bool cMemoryOwn) : base(AutolockCalibration.SwigBootstrap.InvalidTrackingObservationsExceptionProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  internal static HandleRef GetCPtr(InvalidTrackingObservationsExceptionProxy obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    return new HandleRef(null, IntPtr.Zero);
  }
  ~InvalidTrackingObservationsExceptionProxy() {
    Dispose();
  }
  public override void Dispose() {
      // The inherited owner flag is cleared before deletion, so the base Dispose that follows sees
      // it as false.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            AutolockCalibration.SwigBootstrap.delete_InvalidTrackingObservationsExceptionProxy(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
  }

  public override bool Equals(object obj) {
      // Equality compares native addresses only, so two wrappers are equal exactly when they point
      // at one native object.
      bool equal = false;
      if (obj is InvalidTrackingObservationsExceptionProxy)
         equal = (((InvalidTrackingObservationsExceptionProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The three flags, the message and the error code go to the native constructor in this order.
  /// The new object is owned by this wrapper.
  /// </summary>
  public InvalidTrackingObservationsExceptionProxy(bool isTiltOutOfRange, bool isWrongTargetDistance, bool isTargetLostOnMeasurement, string msg, int errorCode) : this(AutolockCalibration.SwigBootstrap.new_InvalidTrackingObservationsExceptionProxy__SWIG_0(isTiltOutOfRange, isWrongTargetDistance, isTargetLostOnMeasurement, msg, errorCode), true) {
    if (AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

  public bool isTiltOutOfRange() {
    // Each getter reads the flag from the native object on every call and does not cache it.
    bool ret = AutolockCalibration.SwigBootstrap.InvalidTrackingObservationsExceptionProxy_isTiltOutOfRange(swigCPtr);
    if (AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public bool isWrongTargetDistance() {
    bool ret = AutolockCalibration.SwigBootstrap.InvalidTrackingObservationsExceptionProxy_isWrongTargetDistance(swigCPtr);
    if (AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public bool isTargetLostOnMeasurement() {
    bool ret = AutolockCalibration.SwigBootstrap.InvalidTrackingObservationsExceptionProxy_isTargetLostOnMeasurement(swigCPtr);
    if (AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Builds a new native object from copyMe's handle, owned by this wrapper. GetCPtr turns a null
  /// copyMe into a zero handle.
  /// </summary>
  public InvalidTrackingObservationsExceptionProxy(InvalidTrackingObservationsExceptionProxy copyMe) : this(AutolockCalibration.SwigBootstrap.new_InvalidTrackingObservationsExceptionProxy__SWIG_1(GetCPtr(copyMe)), true) {
    if (AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

}

}
