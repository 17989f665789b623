using System;
using System.Runtime.InteropServices;
using App.ScanResolution;

namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {

/// <summary>
/// Speed view of a native scan resolution: vertical speed and laser frequency.
/// </summary>
public class IResolutionSpeedProxy : IScanResolutionProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while this class keeps the derived one; both address the
  /// same native object.
  /// </summary>
  internal IResolutionSpeedProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBindings.CSharp_IResolutionSpeedProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~IResolutionSpeedProxy() {
    Dispose();
  }

  override public void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBindings.CSharp_delete_IResolutionSpeedProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      // The derived handle is released first, then base.Dispose releases the base view.
      base.Dispose();
    }
  }

  public virtual double getVerticalSpeed() {
    double ret = NativeBindings.CSharp_IResolutionSpeedProxy_getVerticalSpeed(swigCPtr);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The value is passed unchecked; getVerticalSpeedMin and getVerticalSpeedMax give the range the
  /// driver reports.
  /// </summary>
  public virtual void setVerticalSpeed(double verticalSpeed) {
    NativeBindings.CSharp_IResolutionSpeedProxy_setVerticalSpeed(swigCPtr, verticalSpeed);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
  }

  public virtual double getVerticalSpeedMin() {
    double ret = NativeBindings.CSharp_IResolutionSpeedProxy_getVerticalSpeedMin(swigCPtr);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  public virtual double getVerticalSpeedMax() {
    double ret = NativeBindings.CSharp_IResolutionSpeedProxy_getVerticalSpeedMax(swigCPtr);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  public virtual double getFrequency() {
    double ret = NativeBindings.CSharp_IResolutionSpeedProxy_getFrequency(swigCPtr);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The value is passed unchecked; getFrequencyMin and getFrequencyMax give the range the driver
  /// reports.
  /// </summary>
  public virtual void setFrequency(double frequency) {
    NativeBindings.CSharp_IResolutionSpeedProxy_setFrequency(swigCPtr, frequency);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
  }

  public virtual double getFrequencyMin() {
    double ret = NativeBindings.CSharp_IResolutionSpeedProxy_getFrequencyMin(swigCPtr);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  public virtual double getFrequencyMax() {
    double ret = NativeBindings.CSharp_IResolutionSpeedProxy_getFrequencyMax(swigCPtr);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

}

}
