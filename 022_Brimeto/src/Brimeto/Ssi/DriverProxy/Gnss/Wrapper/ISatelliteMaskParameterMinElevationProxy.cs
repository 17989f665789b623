/*
 * Wraps a native minimum-elevation satellite mask parameter as a subclass of
 * ISatelliteMaskParameterProxy. It gives read access to the current elevation and its minimum and
 * maximum, and write access to the elevation. Each accessor forwards to one native function with
 * the derived pointer, then rethrows any exception the native side left pending. Disposal deletes
 * the derived object only when it is owned, then runs the base cleanup.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class ISatelliteMaskParameterMinElevationProxy : ISatelliteMaskParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets an upcast pointer to the same native object, while this field keeps the derived
  /// pointer the accessors use.
  /// </summary>
  internal ISatelliteMaskParameterMinElevationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ISatelliteMaskParameterMinElevationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ISatelliteMaskParameterMinElevationProxy obj) {
    // A null wrapper maps to a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteMaskParameterMinElevationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership first stops both a second Dispose and the base cleanup from
          // deleting the object again.
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ISatelliteMaskParameterMinElevationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISatelliteMaskParameterMinElevationProxy) {
      ISatelliteMaskParameterMinElevationProxy p = (ISatelliteMaskParameterMinElevationProxy)obj;
      equal = (swigCPtr.Handle.ToInt64() == p.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }
  /// <summary>
  /// The bounds are read from the native object on every call; none are cached in this wrapper.
  /// </summary>
  public virtual double getMinElevationMinimum() {
    double ret = NativeGnss.CSharp_ISatelliteMaskParameterMinElevationProxy_getMinElevationMinimum(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getMinElevationMaximum() {
    double ret = NativeGnss.CSharp_ISatelliteMaskParameterMinElevationProxy_getMinElevationMaximum(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getMinElevation() {
    double ret = NativeGnss.CSharp_ISatelliteMaskParameterMinElevationProxy_getMinElevation(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The value is passed through unchanged; this wrapper does not compare it with
  /// getMinElevationMinimum or getMinElevationMaximum.
  /// </summary>
  public virtual void setMinElevation(double minElevation) {
    NativeGnss.CSharp_ISatelliteMaskParameterMinElevationProxy_setMinElevation(swigCPtr, minElevation);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

}

}
