/*
 * Wraps a native vertical-angle turn-to parameter. Each call passes the stored native pointer to a
 * SwigBootstrap function, then checks SwigBootstrap.PendingException: when its IsSafe is true, the
 * pending exception is taken and thrown. The base class receives the upcast pointer, and this
 * class keeps the original one for its own calls. Dispose frees the native object only when this
 * wrapper owns it, then chains to the base Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using AutolockCalibration;

public class ITurnToParameterVerticalAngleProxy : ITurnToParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base constructor with the same ownership flag, so both levels
  /// hold a handle they can release.
  /// </summary>
  internal ITurnToParameterVerticalAngleProxy(IntPtr cPtr, bool cMemoryOwn) : base(AutolockCalibration.SwigBootstrap.ITurnToParameterVerticalAngleProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPointer(ITurnToParameterVerticalAngleProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToParameterVerticalAngleProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn)
        {
          // The flag is cleared before the delete, so a second Dispose (for example from the
          // finalizer after an explicit call) only zeroes the handle.
          swigCMemOwn = false;

          AutolockCalibration.SwigBootstrap.delete_ITurnToParameterVerticalAngleProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    ITurnToParameterVerticalAngleProxy other = obj as ITurnToParameterVerticalAngleProxy;
    if (other == null)
      return false;

    return swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode()
  {
      // The 64-bit handle is truncated to its low 32 bits, so a handle of 0x100000005 hashes to 5.
      return (int)swigCPtr.Handle.ToInt64();
  }

  public override TurnToParameterTypeProxy getTurnToParameterType() {
    TurnToParameterTypeProxy ret = (TurnToParameterTypeProxy)AutolockCalibration.SwigBootstrap.ITurnToParameterVerticalAngleProxy_getTurnToParameterType(swigCPtr);
    if (AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getVerticalAngle() {
    double ret = AutolockCalibration.SwigBootstrap.ITurnToParameterVerticalAngleProxy_getVerticalAngle(swigCPtr);
    if (AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setVerticalAngle(double verticalAngle) {
    AutolockCalibration.SwigBootstrap.ITurnToParameterVerticalAngleProxy_setVerticalAngle(swigCPtr, verticalAngle);
    if (AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }
}

}
