/*
 * Wraps a native 360-degree prism target, extending the IPrismWithSizeTargetProxy wrapper with a
 * target lock mode that can be read, set, listed and tested. Each method passes swigCPtr, with
 * enum values as ints, to AutolockCalibration.SwigBootstrap, and throws any pending native
 * exception before returning. The constructor gives the base an upcast pointer and keeps the
 * derived pointer here, so base and subclass each hold a handle to the same object.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IPrism360DegreeTargetProxy : IPrismWithSizeTargetProxy {
  HandleRef swigCPtr;
  /// <summary>
  /// The base receives the upcast pointer while this class stores cPtr unchanged. Both share the
  /// one ownership flag taken from cMemoryOwn.
  /// </summary>
  internal IPrism360DegreeTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(AutolockCalibration.SwigBootstrap.IPrism360DegreeTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  internal static HandleRef GetCPtr(IPrism360DegreeTargetProxy obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    return new HandleRef(null, IntPtr.Zero);
  }
  ~IPrism360DegreeTargetProxy() {
    Dispose();
  }
  public override void Dispose() {
      // swigCMemOwn is declared in the base. Here it is cleared before this type's delete call, so
      // it is already false when base.Dispose runs.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            AutolockCalibration.SwigBootstrap.delete_IPrism360DegreeTargetProxy(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
  }

  public override bool Equals(object obj) {
      bool equal = false;
      if (obj is IPrism360DegreeTargetProxy)
         equal = (((IPrism360DegreeTargetProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

   public virtual Prism360DegreeTargetLockModeProxy getTargetLockMode() {
    int ret = AutolockCalibration.SwigBootstrap.IPrism360DegreeTargetProxy_getTargetLockMode(swigCPtr);
    if (AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    // The native int is cast straight to the enum, with no check that it names a defined member.
    return (Prism360DegreeTargetLockModeProxy)ret;
  }

   public virtual void setTargetLockMode(Prism360DegreeTargetLockModeProxy targetlockMode) {
    // The mode crosses to native code as its int value. Any error reported there is thrown after
    // the call.
    AutolockCalibration.SwigBootstrap.IPrism360DegreeTargetProxy_setTargetLockMode(swigCPtr, (int)targetlockMode);
    if (AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

   public virtual Prism360DegreeTargetLockModeVector listSupportedTargetLockModes() {
    // The returned vector is wrapped with ownership true, so it frees the native list on Dispose
    // or finalization, independent of this target.
    Prism360DegreeTargetLockModeVector ret = new Prism360DegreeTargetLockModeVector(AutolockCalibration.SwigBootstrap.IPrism360DegreeTargetProxy_listSupportedTargetLockModes(swigCPtr), true);
    if (AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

   public virtual bool isTargetLockModeSupported(Prism360DegreeTargetLockModeProxy targetLockMode) {
    // Asks the native side about one mode without changing the current mode.
    bool ret = AutolockCalibration.SwigBootstrap.IPrism360DegreeTargetProxy_isTargetLockModeSupported(swigCPtr, (int)targetLockMode);
    if (AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

}

}
