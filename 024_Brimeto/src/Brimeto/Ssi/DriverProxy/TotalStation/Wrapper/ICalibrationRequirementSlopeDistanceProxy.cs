/*
 * Wraps a native slope-distance calibration requirement and reads its minimum and maximum slope
 * distance from native code. This class keeps its own native pointer, while the base class
 * receives the same object upcast to the general requirement type.
 * getCalibrationRequirementSlopeDistance turns a general requirement into this type. Dispose
 * deletes the native object only when this wrapper owns it, then always hands on to the base
 * Dispose.
 */
using System;
using System.Runtime.InteropServices;
using AutolockCalibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
public class ICalibrationRequirementSlopeDistanceProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationRequirementProxy {
  private HandleRef _own;

  /// <summary>
  /// The base gets the upcast pointer, while this class keeps the original for its own native
  /// calls.
  /// </summary>
  internal ICalibrationRequirementSlopeDistanceProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.ICalibrationRequirementSlopeDistanceProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    _own = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(ICalibrationRequirementSlopeDistanceProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj._own;
  }

  ~ICalibrationRequirementSlopeDistanceProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(_own.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership is cleared before the delete, so a repeated Dispose cannot delete the object
          // twice.
          SwigBootstrap.delete_ICalibrationRequirementSlopeDistanceProxy(_own);
        }
        _own = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs even when this handle was already zero, so the base gets its chance to release its
      // part.
      base.Dispose();
    }
  }

  public override bool Equals(Object obj) {
    return ((obj as ICalibrationRequirementSlopeDistanceProxy) != null && ((ICalibrationRequirementSlopeDistanceProxy)obj)._own.Handle == _own.Handle);
  }

  public override int GetHashCode() {
    // Truncates the pointer to 32 bits, so distinct objects can share a hash.
    return (int)_own.Handle.ToInt64();
  }

  public virtual double getSlopeDistanceMin() {
    double ret = SwigBootstrap.ICalibrationRequirementSlopeDistanceProxy_getSlopeDistanceMin(_own);
    // If IsSafe is set, the pending exception is taken and thrown instead of returning the value.
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getSlopeDistanceMax() {
    double ret = SwigBootstrap.ICalibrationRequirementSlopeDistanceProxy_getSlopeDistanceMax(_own);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public static ICalibrationRequirementSlopeDistanceProxy getCalibrationRequirementSlopeDistance(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationRequirementProxy iObj) {
    IntPtr cPtr = SwigBootstrap.ICalibrationRequirementSlopeDistanceProxy_getCalibrationRequirementSlopeDistance(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationRequirementProxy.getCPtr(iObj));
    // A zero pointer gives null. Otherwise the wrapper is created without ownership, so this
    // class's Dispose never deletes that native object.
    ICalibrationRequirementSlopeDistanceProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationRequirementSlopeDistanceProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

}
}
