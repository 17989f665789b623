/*
 * Wraps a native advanced prism target, adding to IPrismTargetProxy a working mode that can be
 * set, read, listed and tested, plus a read-only target state. Enum arguments are sent to
 * AutolockCalibration.SwigBootstrap as ints, and enum results come back as ints that are cast to
 * the proxy enums. Every call checks PendingException afterwards and throws its exception in place
 * of a result. Disposal frees this type's native object when owned and then hands over to the base
 * Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IPrismAdvancedTargetProxy : IPrismTargetProxy {
  HandleRef swigCPtr;
  /// <summary>
  /// The base is built on the upcast pointer, and this class keeps cPtr for its own native calls.
  /// </summary>
  internal IPrismAdvancedTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(AutolockCalibration.SwigBootstrap.IPrismAdvancedTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  internal static HandleRef GetCPtr(IPrismAdvancedTargetProxy obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    return new HandleRef(null, IntPtr.Zero);
  }
  ~IPrismAdvancedTargetProxy() {
    Dispose();
  }
  public override void Dispose() {
      // The inherited owner flag is cleared before deletion and the handle zeroed, so repeated
      // calls do nothing further here. base.Dispose always runs last, inside the lock.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            AutolockCalibration.SwigBootstrap.delete_IPrismAdvancedTargetProxy(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
  }

  public override bool Equals(object obj) {
      bool equal = false;
      if (obj is IPrismAdvancedTargetProxy)
         equal = (((IPrismAdvancedTargetProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

   public virtual void setWorkingMode(WorkingModeProxy workingMode) {
    // Sends the working mode as its int value. A native error surfaces as an exception once the
    // call returns.
    AutolockCalibration.SwigBootstrap.IPrismAdvancedTargetProxy_setWorkingMode(swigCPtr, (int)workingMode);
    if (AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

   public virtual WorkingModeProxy getWorkingMode() {
    int ret = AutolockCalibration.SwigBootstrap.IPrismAdvancedTargetProxy_getWorkingMode(swigCPtr);
    if (AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    // The cast accepts any int the native side returns, including values that are not
    // WorkingModeProxy members.
    return (WorkingModeProxy)ret;
  }

   public virtual WorkingModeVector listSupportedWorkingModes() {
    // The new WorkingModeVector owns the returned native list and deletes it on its own Dispose or
    // finalizer.
    WorkingModeVector ret = new WorkingModeVector(AutolockCalibration.SwigBootstrap.IPrismAdvancedTargetProxy_listSupportedWorkingModes(swigCPtr), true);
    if (AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

   public virtual bool isWorkingModeSupported(WorkingModeProxy workingMode) {
    // Queries support for one mode without changing the current working mode.
    bool ret = AutolockCalibration.SwigBootstrap.IPrismAdvancedTargetProxy_isWorkingModeSupported(swigCPtr, (int)workingMode);
    if (AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

   public virtual TargetStateProxy getState() {
    // Reads the state from the native object on every call and does not cache it. The int is then
    // cast to TargetStateProxy.
    int ret = AutolockCalibration.SwigBootstrap.IPrismAdvancedTargetProxy_getState(swigCPtr);
    if (AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return (TargetStateProxy)ret;
  }

}

}
