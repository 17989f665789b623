/*
 * Base wrapper for a native target aiming parameter, holding its pointer and a flag that says
 * whether disposal must delete the native object. Type asks the native side for the parameter
 * kind. The static getter asks the native side to view a base parameter as the
 * lost-target-follow-time kind and wraps the returned pointer without ownership, or returns null
 * when the pointer is zero.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using AutolockCalibration;
public class ITargetAimingParameterProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so a derived Dispose can clear it before this class's Dispose runs.
  /// </summary>
  protected bool swigCMemOwn;

  internal ITargetAimingParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, letting the static getter pass null through to native
  /// code.
  /// </summary>
  internal static HandleRef GetCPtr(ITargetAimingParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITargetAimingParameterProxy() {
    Dispose();
  }
  
  public virtual void Dispose() {
    lock(this) {
      // Once the handle is zero, repeated Dispose calls only suppress finalization.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ITargetAimingParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITargetAimingParameterProxy) {
      equal = ((ITargetAimingParameterProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual TargetAimingParameterTypeProxy Type() {
    int ret = SwigBootstrap.ITargetAimingParameterProxy_Type(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return (TargetAimingParameterTypeProxy)ret;
  }

  public static ITargetAimingParameterLostTargetFollowTimeProxy getTargetAimingParameterLostTargetFollowTime(ITargetAimingParameterProxy iObj) {
    IntPtr temp1 = SwigBootstrap.ITargetAimingParameterProxy_getTargetAimingParameterLostTargetFollowTime(ITargetAimingParameterProxy.GetCPtr(iObj));
    // The wrapper is created with ownership false, so disposing it never deletes the native
    // object; the native object's lifetime stays with whoever owns it.
    ITargetAimingParameterLostTargetFollowTimeProxy ret = (temp1 == IntPtr.Zero) ? null : new ITargetAimingParameterLostTargetFollowTimeProxy(temp1, false);
    // A thrown pending exception discards the wrapper built just above.
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

}
