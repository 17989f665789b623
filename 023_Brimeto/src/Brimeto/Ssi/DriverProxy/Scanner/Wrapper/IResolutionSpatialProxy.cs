using System;
using System.Runtime.InteropServices;
using App.ScanResolution;

namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {

/// <summary>
/// Spatial view of a native scan resolution; the interval is in meter.
/// </summary>
public class IResolutionSpatialProxy : IScanResolutionProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while this class keeps the derived one; both address the
  /// same native object.
  /// </summary>
  internal IResolutionSpatialProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBindings.CSharp_IResolutionSpatialProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~IResolutionSpatialProxy() {
    Dispose();
  }

  override public void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBindings.CSharp_delete_IResolutionSpatialProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The derived handle is released first, then base.Dispose releases the base view.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual double getIntervalInMeter() {
    double ret = NativeBindings.CSharp_IResolutionSpatialProxy_getIntervalInMeter(swigCPtr);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The value is passed unchecked; getResolutionMin and getResolutionMax give the range the driver
  /// reports.
  /// </summary>
  public virtual void setIntervalInMeter(double intervalInMeter) {
    NativeBindings.CSharp_IResolutionSpatialProxy_setIntervalInMeter(swigCPtr, intervalInMeter);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
  }

  public virtual double getResolutionMin() {
    double ret = NativeBindings.CSharp_IResolutionSpatialProxy_getResolutionMin(swigCPtr);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  public virtual double getResolutionMax() {
    double ret = NativeBindings.CSharp_IResolutionSpatialProxy_getResolutionMax(swigCPtr);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

}

}
