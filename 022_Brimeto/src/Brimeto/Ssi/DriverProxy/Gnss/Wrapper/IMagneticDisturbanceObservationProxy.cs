/*
 * Wraps a native magnetic disturbance observation as a GNSS observation proxy. It exposes two
 * double readings, direction disturbance and strength disturbance. Each getter calls NativeGnss
 * with the held pointer and throws any pending native exception before returning. Ownership and
 * disposal follow the other proxies: the native object is deleted once, only when owned, and the
 * base proxy is disposed afterwards.
 */
using System;
using System.Runtime.InteropServices;
using AntennaBridge;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
public class IMagneticDisturbanceObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  internal IMagneticDisturbanceObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_IMagneticDisturbanceObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IMagneticDisturbanceObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMagneticDisturbanceObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance serialises concurrent Dispose calls, so the delete runs at most
    // once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IMagneticDisturbanceObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Base disposal comes last, after this level has released its own pointer.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool isEqual = false;
    if (obj is IMagneticDisturbanceObservationProxy) {
      isEqual = (((IMagneticDisturbanceObservationProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return isEqual;
  }

  public override int GetHashCode() {
    // The 64-bit address is cast down to int for the hash.
    return (int)(swigCPtr.Handle).ToInt64();
  }

  public virtual double getMagneticDirectionDisturbance() {
    double ret = NativeGnss.CSharp_IMagneticDisturbanceObservationProxy_getMagneticDirectionDisturbance(swigCPtr);
    // The getter throws instead of returning the double when the native call left an error
    // pending.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getMagneticStrengthDisturbance() {
    double ret = NativeGnss.CSharp_IMagneticDisturbanceObservationProxy_getMagneticStrengthDisturbance(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
