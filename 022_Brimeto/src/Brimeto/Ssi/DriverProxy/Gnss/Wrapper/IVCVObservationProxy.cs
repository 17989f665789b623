/*
 * Exposes a native observation's variance-covariance entries (xx, xy, xz, yy, yz, zz) and its unit
 * variance to managed code, with one native call per getter. The constructor hands the base class
 * a pointer converted by the native upcast function, while this class keeps the original pointer
 * in swigCPtr for its own calls. Each getter rethrows any exception the native layer left pending
 * instead of returning a value.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class IVCVObservationProxy : IGNSSObservationProxy {
  /// <summary>
  /// Holds the unconverted native pointer; HandleRef keeps this wrapper reachable for the length of
  /// each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;

  internal IVCVObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(AntennaBridge.NativeGnss.CSharp_IVCVObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef ToHandleRef(IVCVObservationProxy obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to native code as a
    // null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IVCVObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serialises an explicit Dispose with the finalizer's call. The inherited ownership
    // flag is cleared before the delete, so a second run cannot delete twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AntennaBridge.NativeGnss.CSharp_delete_IVCVObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IVCVObservationProxy) {
        // Identity is the native address: two wrappers over the same pointer are equal, and so are
        // any two disposed wrappers, since both hold zero.
        equal = (((IVCVObservationProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    // Truncates the 64-bit address to int; equal handles still give equal hashes, which matches
    // Equals.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getVCVxx() {
    double ret = AntennaBridge.NativeGnss.CSharp_IVCVObservationProxy_getVCVxx(swigCPtr);
    // A pending native exception wins over ret, which is then discarded; every getter below
    // follows this pattern.
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getVCVxy() {
    double ret = AntennaBridge.NativeGnss.CSharp_IVCVObservationProxy_getVCVxy(swigCPtr);
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getVCVxz() {
    double ret = AntennaBridge.NativeGnss.CSharp_IVCVObservationProxy_getVCVxz(swigCPtr);
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getVCVyy() {
    double ret = AntennaBridge.NativeGnss.CSharp_IVCVObservationProxy_getVCVyy(swigCPtr);
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getVCVyz() {
    double ret = AntennaBridge.NativeGnss.CSharp_IVCVObservationProxy_getVCVyz(swigCPtr);
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getVCVzz() {
    double ret = AntennaBridge.NativeGnss.CSharp_IVCVObservationProxy_getVCVzz(swigCPtr);
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getUnitVariance() {
    double ret = AntennaBridge.NativeGnss.CSharp_IVCVObservationProxy_getUnitVariance(swigCPtr);
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
