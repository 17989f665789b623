/*
 * Wraps a native point made of latitude, longitude and height, which are read back through three
 * getters. The value constructor and the copy constructor each create a native object that this
 * wrapper owns, and Dispose or the finalizer deletes it. Every native call is followed by a
 * pending-exception check. Equals and GetHashCode use the native address.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Common;
using Brimeto.Ssi;
using AntennaBridge;

public class CoordinatesProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CoordinatesProxy(IntPtr cPtr,
                            bool cMemoryOwn)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(CoordinatesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CoordinatesProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The ownership flag is cleared before the delete and the handle is zeroed after it, so
    // repeated calls delete at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_Coordinates(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(Object obj) {
    bool equals = false;
    if (obj != null && (obj is CoordinatesProxy))
    {
      // Compares native addresses, not coordinates: two separate points at the same position are
      // unequal.
      equals = (this.swigCPtr.Handle.ToInt64() == ((CoordinatesProxy)obj).swigCPtr.Handle.ToInt64());
    }
    return equals;
  }

  public override int GetHashCode()
  {
    // Only the low 32 bits of the address are kept; equal handles still hash alike.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Arguments run latitude, longitude, height, while the getters below start with longitude, so
  /// take care when matching them up.
  /// </summary>
  public CoordinatesProxy(double latitude, double longitude, double height) : 
    this(NativeGnss.CSharp_new_Coordinates__SWIG_0(latitude, longitude, height), true) {
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public CoordinatesProxy(CoordinatesProxy assignMe) : 
    this(NativeGnss.CSharp_new_Coordinates__SWIG_1(CoordinatesProxy.GetCPtr(assignMe)), true) {
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public double getLongitude() {
    double ret = NativeGnss.CSharp_Coordinates_getLongitude(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public double getLatitude() {
    double ret = NativeGnss.CSharp_Coordinates_getLatitude(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public double getHeight() {
    double ret = NativeGnss.CSharp_Coordinates_getHeight(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}
}
