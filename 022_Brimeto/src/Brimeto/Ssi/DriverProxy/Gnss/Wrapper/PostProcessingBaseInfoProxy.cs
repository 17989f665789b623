/*
 * Wraps a native record of post-processing base data: the satellite types it supports and a
 * baseline length. Unlike the observation proxies, it has no base class and keeps its own
 * ownership flag. Only the public constructor sets that flag to true, because it creates a new
 * native object. Each setter and getter makes one native call and then rethrows any exception the
 * native layer left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class PostProcessingBaseInfoProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose or the finalizer deletes the native object. Instances built through the
  /// internal constructor with false never delete it.
  /// </summary>
  protected bool swigCMemOwn;

  internal PostProcessingBaseInfoProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef ToHandleRef(PostProcessingBaseInfoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PostProcessingBaseInfoProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AntennaBridge.NativeGnss.CSharp_delete_PostProcessingBaseInfoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization means an object that was disposed explicitly is not disposed
      // again by the finalizer.
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is PostProcessingBaseInfoProxy) {
        equal = (((PostProcessingBaseInfoProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public PostProcessingBaseInfoProxy() : this(AntennaBridge.NativeGnss.CSharp_new_PostProcessingBaseInfoProxy(), true) {
    // Throws if native creation left an exception pending. By this point the chained constructor
    // has already stored the pointer with ownership set.
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
  }

  public SatelliteTypeVector getSupportedSatelliteTypes() {
    // The vector wrapper is built with false as its ownership argument, unlike the objects made
    // through the public constructors here.
    SatelliteTypeVector ret = new SatelliteTypeVector(AntennaBridge.NativeGnss.CSharp_PostProcessingBaseInfoProxy_getSupportedSatelliteTypes(swigCPtr), false);
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public void setSupportedSatelliteTypes(SatelliteTypeVector satelliteTypes) {
    AntennaBridge.NativeGnss.CSharp_PostProcessingBaseInfoProxy_setSupportedSatelliteTypes(swigCPtr, SatelliteTypeVector.GetHandleRef(satelliteTypes));
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
  }

  public void add(SatelliteTypeProxy satType) {
    // The enum goes to native code as its int value.
    AntennaBridge.NativeGnss.CSharp_PostProcessingBaseInfoProxy_add(swigCPtr, (int)satType);
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
  }

  public void setBaselineLength(double baselineLength) {
    AntennaBridge.NativeGnss.CSharp_PostProcessingBaseInfoProxy_setBaselineLength(swigCPtr, baselineLength);
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
  }

  public double getBaselineLength() {
    double ret = AntennaBridge.NativeGnss.CSharp_PostProcessingBaseInfoProxy_getBaselineLength(swigCPtr);
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
