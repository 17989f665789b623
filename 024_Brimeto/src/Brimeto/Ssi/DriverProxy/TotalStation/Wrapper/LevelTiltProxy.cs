/*
 * Wraps a native tilt record (a tilt state plus trunnion and sighting values) behind a handle, and
 * every constructor, getter and setter forwards to SwigBootstrap. After each native call the code
 * checks SwigBootstrap.PendingException.IsSafe and, when it is true, takes and throws the pending
 * exception, so a failure the native side records becomes a managed exception at the call site.
 * The public constructors own their native object and release it on Dispose or finalization; the
 * internal constructor can wrap a pointer without ownership.
 */
using System;
using System.Runtime.InteropServices;
using AutolockCalibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

/** @brief
Cohesive information about tilt for a theodolite
*/
/// <summary>
///  @brief Cohesive information about tilt for a theodolite
/// </summary>
public class LevelTiltProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; it is cleared before the delete so a later call
  /// cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal LevelTiltProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(LevelTiltProxy obj) {
    // A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
    // this method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LevelTiltProxy() {
    Dispose();
  }

  /// <summary>
  /// Reached from explicit calls and from the finalizer; the zero-handle check makes repeat calls
  /// do nothing, and a non-owning wrapper only drops its handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_LevelTiltProxy(swigCPtr);
        }

        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    // Equality is by native address, not by tilt values, so two wrappers match only when they
    // point at the same native object.
    return (obj is LevelTiltProxy) && swigCPtr.Handle.ToInt64() == ((LevelTiltProxy)obj).swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    // The 64-bit pointer is truncated to 32 bits, so distinct handles may share a hash code while
    // Equals still tells them apart.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public LevelTiltProxy(TiltStateProxy state, double trunnion, double sighting) : this(SwigBootstrap.new_LevelTiltProxy__SWIG_0((int)state, trunnion, sighting), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public TiltStateProxy getTiltState() {
    int ret = SwigBootstrap.LevelTiltProxy_getTiltState(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return (TiltStateProxy)ret;
  }

  public void setTiltState(TiltStateProxy tiltState) {
    SwigBootstrap.LevelTiltProxy_setTiltState(swigCPtr, (int)tiltState);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public double getTrunnion() {
    double ret = SwigBootstrap.LevelTiltProxy_getTrunnion(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public void setTrunnion(double trunnion) {
    SwigBootstrap.LevelTiltProxy_setTrunnion(swigCPtr, trunnion);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public double getSighting() {
    double ret = SwigBootstrap.LevelTiltProxy_getSighting(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public void setSighting(double sighting) {
    SwigBootstrap.LevelTiltProxy_setSighting(swigCPtr, sighting);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public LevelTiltProxy() : this(SwigBootstrap.new_LevelTiltProxy__SWIG_1(), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public LevelTiltProxy(LevelTiltProxy copyMe) : this(SwigBootstrap.new_LevelTiltProxy__SWIG_2(LevelTiltProxy.GetCPtr(copyMe)), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

}

}
