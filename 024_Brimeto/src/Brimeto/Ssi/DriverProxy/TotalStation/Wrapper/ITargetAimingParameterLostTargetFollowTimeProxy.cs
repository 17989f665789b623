/*
 * Wraps a native lost-target-follow-time aiming parameter so C# code can read its parameter type
 * and get or set its follow time as a double, all through SwigBootstrap calls on a held pointer.
 * The constructor gives the base wrapper an upcast pointer and keeps the original pointer here.
 * Disposal deletes the native object only when this wrapper owns it, clears the pointer, then runs
 * the base disposal. After every native call, a pending exception is taken and thrown when
 * PendingException.IsSafe is true.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using AutolockCalibration;
public class ITargetAimingParameterLostTargetFollowTimeProxy : ITargetAimingParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by SWIGUpcast, while this class keeps the unconverted
  /// pointer for its own calls, so the two stored handles may differ.
  /// </summary>
  internal ITargetAimingParameterLostTargetFollowTimeProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.ITargetAimingParameterLostTargetFollowTimeProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef GetCPtr(ITargetAimingParameterLostTargetFollowTimeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITargetAimingParameterLostTargetFollowTimeProxy() {
    Dispose();
  }
  
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // swigCMemOwn is the base's protected field, so clearing it here means base.Dispose
          // below finds it false and does not delete the native object a second time through the
          // upcast pointer.
          swigCMemOwn = false;
          SwigBootstrap.delete_ITargetAimingParameterLostTargetFollowTimeProxy(swigCPtr);
        }
        // Zeroing the handle makes a later Dispose or the finalizer skip the delete block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITargetAimingParameterLostTargetFollowTimeProxy) {
      // Equality compares native addresses, so two wrappers around the same native object are
      // equal even when they are distinct C# instances.
      equal = ((ITargetAimingParameterLostTargetFollowTimeProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    // The 64-bit address is truncated to int, so different addresses can share a hash code.
    return (int)swigCPtr.Handle.ToInt64();
  }
  

  public TargetAimingParameterTypeProxy getTargetAimingParameterType() {
    int ret = SwigBootstrap.ITargetAimingParameterLostTargetFollowTimeProxy_getTargetAimingParameterType(swigCPtr);
    // The native result is computed first but discarded when a pending exception is thrown.
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return (TargetAimingParameterTypeProxy)ret;
  }

  public virtual double getLostTargetFollowTime() {
    double ret = SwigBootstrap.ITargetAimingParameterLostTargetFollowTimeProxy_getLostTargetFollowTime(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setLostTargetFollowTime(double lostTargetFollowTime) {
    SwigBootstrap.ITargetAimingParameterLostTargetFollowTimeProxy_setLostTargetFollowTime(swigCPtr, lostTargetFollowTime);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

}

}
