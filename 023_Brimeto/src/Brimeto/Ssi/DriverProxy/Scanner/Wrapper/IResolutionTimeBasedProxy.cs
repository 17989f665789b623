using System;
using System.Runtime.InteropServices;
using App.ScanResolution;

namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {

/// <summary>
/// Time-based view of a native scan resolution; the time limit is in milliseconds.
/// </summary>
public class IResolutionTimeBasedProxy : IScanResolutionProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while this class keeps the derived one; both address the
  /// same native object.
  /// </summary>
  internal IResolutionTimeBasedProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBindings.CSharp_IResolutionTimeBasedProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~IResolutionTimeBasedProxy() {
    Dispose();
  }

  override public void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBindings.CSharp_delete_IResolutionTimeBasedProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      // The derived handle is released first, then base.Dispose releases the base view.
      base.Dispose();
    }
  }

  public virtual int getTimeLimit() {
    int ret = NativeBindings.CSharp_IResolutionTimeBasedProxy_getTimeLimit(swigCPtr);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The limit is passed unchecked against getTimeLimitMin and getTimeLimitMax; as int milliseconds
  /// it tops out at 2147483647 ms, about 24.8 days.
  /// </summary>
  public virtual void setTimeLimit(int timeLimit) {
    NativeBindings.CSharp_IResolutionTimeBasedProxy_setTimeLimit(swigCPtr, timeLimit);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
  }

  public virtual int getTimeLimitMin() {
    int ret = NativeBindings.CSharp_IResolutionTimeBasedProxy_getTimeLimitMin(swigCPtr);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  public virtual int getTimeLimitMax() {
    int ret = NativeBindings.CSharp_IResolutionTimeBasedProxy_getTimeLimitMax(swigCPtr);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

}

}
