/*
 * Wraps a native velocity observation so that its heading, horizontal and vertical values can be
 * read from managed code. Lifetime, equality and hashing all follow the native pointer in
 * swigCPtr. Dispose deletes the native object only when the inherited ownership flag is set, then
 * zeroes the handle and calls the base Dispose. Each getter makes one native call and rethrows any
 * exception it left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class IVelocityObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer after the native upcast; this class keeps the original
  /// pointer for its own calls.
  /// </summary>
  internal IVelocityObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(AntennaBridge.NativeGnss.CSharp_IVelocityObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef ToHandleRef(IVelocityObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IVelocityObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the object is already disposed, so repeated calls, including the
      // finalizer's, skip the native delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AntennaBridge.NativeGnss.CSharp_delete_IVelocityObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IVelocityObservationProxy) {
        equal = (((IVelocityObservationProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getHeading() {
    double ret = AntennaBridge.NativeGnss.CSharp_IVelocityObservationProxy_getHeading(swigCPtr);
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getHorizontal() {
    double ret = AntennaBridge.NativeGnss.CSharp_IVelocityObservationProxy_getHorizontal(swigCPtr);
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getVertical() {
    double ret = AntennaBridge.NativeGnss.CSharp_IVelocityObservationProxy_getVertical(swigCPtr);
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
