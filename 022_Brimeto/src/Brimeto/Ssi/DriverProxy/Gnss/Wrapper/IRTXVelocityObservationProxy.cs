/*
 * Exposes the X, Y and Z components of a native RTX velocity observation, each read by its own
 * native call on the wrapped object. Like the other observation wrappers, it passes an upcast
 * pointer to IGNSSObservationProxy and deletes the native object through its own delete function
 * only when it owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class IRTXVelocityObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, and this field keeps the derived pointer that the
  /// getters need.
  /// </summary>
  internal IRTXVelocityObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_IRTXVelocityObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IRTXVelocityObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRTXVelocityObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IRTXVelocityObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs after ownership is cleared and the derived handle is zeroed, so the base cleanup does
      // not treat the object as owned.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IRTXVelocityObservationProxy) {
      IRTXVelocityObservationProxy p = (IRTXVelocityObservationProxy)obj;
      // Two wrappers are equal when they hold the same native address; a null or foreign object
      // gives false.
      equal = (swigCPtr.Handle.ToInt64() == p.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }
  /// <summary>
  /// Returns the value only when the native call left no pending exception; otherwise that
  /// exception is thrown and the value is dropped.
  /// </summary>
  public virtual double getX() {
    double ret = NativeGnss.CSharp_IRTXVelocityObservationProxy_getX(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getY() {
    double ret = NativeGnss.CSharp_IRTXVelocityObservationProxy_getY(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getZ() {
    double ret = NativeGnss.CSharp_IRTXVelocityObservationProxy_getZ(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
