/*
 * Wraps a native mini-target object as a managed proxy derived from IPrismIdTargetProxy, which
 * gets the pointer converted by SwigBootstrap.IBrimeto360MiniTargetProxy_SWIGUpcast while this
 * class keeps the unconverted one. Dispose deletes the native object only when this proxy owns it,
 * then chains to the base Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using AutolockCalibration;

public class IBrimeto360MiniTargetProxy : IPrismIdTargetProxy {
  private HandleRef swigCPtr;

  internal IBrimeto360MiniTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.IBrimeto360MiniTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IBrimeto360MiniTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrimeto360MiniTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a second Dispose, for example from the
          // finalizer, finds the flag false and the handle zeroed and deletes nothing.
          swigCMemOwn = false;
          SwigBootstrap.delete_IBrimeto360MiniTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
	IBrimeto360MiniTargetProxy i = obj as IBrimeto360MiniTargetProxy;
	  if (i == null)
		  return false;
	  // Equality and the hash both come from the wrapped native address, so two proxies over the
	  // same native object compare equal.
	  return swigCPtr.Handle.ToInt64() == ((IBrimeto360MiniTargetProxy)obj).swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
	  return (int) swigCPtr.Handle.ToInt64();    
  }

}

}
