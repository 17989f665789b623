/*
 * Wraps a native dilution-of-precision observation so managed code can read its HDOP, VDOP and
 * PDOP values through the observation proxy chain. The constructor hands the base class an upcast
 * pointer and keeps the derived pointer here. Each getter makes one native call and then rethrows
 * any exception the native side left pending.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
    
using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class IDilutionOfPrecisionObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// swigCPtr keeps the derived pointer for this class's own native calls, while the base class
  /// receives the upcast form.
  /// </summary>
  internal IDilutionOfPrecisionObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_IDilutionOfPrecisionObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IDilutionOfPrecisionObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDilutionOfPrecisionObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Ownership is cleared before the delete, so the base Dispose called below sees the
      // inherited flag as false and does not free the object a second time.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NativeGnss.CSharp_delete_IDilutionOfPrecisionObservationProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IDilutionOfPrecisionObservationProxy)
      equal = (((IDilutionOfPrecisionObservationProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getHDOP() {
    double ret = NativeGnss.CSharp_IDilutionOfPrecisionObservationProxy_getHDOP(swigCPtr);
    // When an exception is pending, it is thrown and the returned value is discarded.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getVDOP() {
    double ret = NativeGnss.CSharp_IDilutionOfPrecisionObservationProxy_getVDOP(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getPDOP() {
    double ret = NativeGnss.CSharp_IDilutionOfPrecisionObservationProxy_getPDOP(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
