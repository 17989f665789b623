/*
 * Wraps a native record that holds a last-calibration value and a calibration age limit, and
 * exposes both through read-only getters. Each public constructor creates a native object that
 * this wrapper owns. Each call checks NativeGnss.PendingExceptionState afterwards, so native
 * errors arrive as .NET exceptions. Equality and hashing follow the native address, not the stored
 * values.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Common;
using Brimeto.Ssi;
using AntennaBridge;

public class CalibrationAgeInformationProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CalibrationAgeInformationProxy(IntPtr cPtr,
                                          bool cMemoryOwn)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(CalibrationAgeInformationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CalibrationAgeInformationProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // Deletes only when owned; zeroing the handle makes a second call, including the finalizer's,
    // skip the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_CalibrationAgeInformation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(Object obj) {
    bool equals = false;
    // Two wrappers are equal only when they point at the same native object, so separate objects
    // holding identical values compare unequal, and two disposed wrappers, both holding zero,
    // compare equal.
    if (obj != null && (obj is CalibrationAgeInformationProxy))
    {
      equals = (this.swigCPtr.Handle.ToInt64() == ((CalibrationAgeInformationProxy)obj).swigCPtr.Handle.ToInt64());
    }
    return equals;
  }

  public override int GetHashCode()
  {
    // Truncates the 64-bit address to int; equal addresses still give equal hashes, which keeps
    // this consistent with Equals.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Both values go to native code as given; no range check happens on this side.
  /// </summary>
  public CalibrationAgeInformationProxy(long lastCalibration, int calibrationAgeLimit) : 
    this(NativeGnss.CSharp_new_CalibrationAgeInformation__SWIG_0(lastCalibration, calibrationAgeLimit), true) {
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// Builds a separate native object from src, owned by this wrapper; a null src sends a zero
  /// handle.
  /// </summary>
  public CalibrationAgeInformationProxy(CalibrationAgeInformationProxy src) : 
    this(NativeGnss.CSharp_new_CalibrationAgeInformation__SWIG_1(CalibrationAgeInformationProxy.GetCPtr(src)), true) {
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public long getLastCalibration() {
    long ret = NativeGnss.CSharp_CalibrationAgeInformation_getLastCalibration(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public int getCalibrationAgeLimit() {
    int ret = NativeGnss.CSharp_CalibrationAgeInformation_getCalibrationAgeLimit(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}
}
