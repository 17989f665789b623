/*
 * Wraps a native angular scan resolution that exposes an interval in radians and a minimum and
 * maximum resolution, all as spherical angles. It follows the same ownership pattern as the other
 * wrappers: its own handle next to an upcast handle for the resolution base, and a native delete
 * on Dispose only when it owns the object. Each getter builds a new SphericalAnglesProxy on every
 * call.
 */
using System;
using System.Runtime.InteropServices;
using App.ScanResolution;

namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {

public class IResolutionAngularProxy : IScanResolutionProxy {
  private HandleRef swigCPtr;

  internal IResolutionAngularProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBindings.CSharp_IResolutionAngularProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IResolutionAngularProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IResolutionAngularProxy() {
    Dispose();
  }

  override public void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBindings.CSharp_delete_IResolutionAngularProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native address, even if they are distinct
  /// managed objects.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IResolutionAngularProxy)
      equal = (((IResolutionAngularProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // The address is truncated to 32 bits; equal handles still give equal hashes, which keeps this
    // consistent with Equals.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy getIntervalInRadian() {
    // The returned wrapper is created with ownership true, so each call yields a separate wrapper
    // marked as owner of the native object the binding returned.
    Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy ret = new Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy(NativeBindings.CSharp_IResolutionAngularProxy_getIntervalInRadian(swigCPtr), true);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  public virtual void setIntervalInRadian(Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy intervalInRadian) {
    // The argument is passed as its raw native pointer; any exception the native setter leaves
    // pending is thrown on the next line.
    NativeBindings.CSharp_IResolutionAngularProxy_setIntervalInRadian(swigCPtr, Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy.getCPtr(intervalInRadian));
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
  }

  public virtual Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy getResolutionMin() {
    Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy ret = new Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy(NativeBindings.CSharp_IResolutionAngularProxy_getResolutionMin(swigCPtr), true);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  public virtual Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy getResolutionMax() {
    Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy ret = new Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy(NativeBindings.CSharp_IResolutionAngularProxy_getResolutionMax(swigCPtr), true);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

}

}
