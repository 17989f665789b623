namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only wrapper over a native 3D point. Each coordinate getter crosses into native code on
/// every call, so read a value once when it is needed several times.
/// </summary>
public class Cartesian3DPointProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Cartesian3DPointProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Cartesian3DPointProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Cartesian3DPointProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_Cartesian3DPointProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual double getX() {
    double ret = BrimetoSsiCommonPINVOKE.Cartesian3DPointProxy_getX(swigCPtr);
    // A native error is queued during the call and rethrown here, so the returned value is only
    // used when no error is pending.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getY() {
    double ret = BrimetoSsiCommonPINVOKE.Cartesian3DPointProxy_getY(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getZ() {
    double ret = BrimetoSsiCommonPINVOKE.Cartesian3DPointProxy_getZ(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
