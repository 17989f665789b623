namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISsiSensorPropertiesProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ISsiSensorPropertiesProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISsiSensorPropertiesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiSensorPropertiesProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISsiSensorPropertiesProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual ISensorPropertyProxy getProperty(SensorPropertyTypeProxy propertyType) {
    // The enum goes to the native side as its int value. A zero pointer in return means no such
    // property and yields null.
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiSensorPropertiesProxy_getProperty(swigCPtr, (int)propertyType);
    // The property wrapper does not own the native property, so disposing it never deletes it.
    ISensorPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new ISensorPropertyProxy(cPtr, false);
    // The error check comes after wrapping, so a native error still throws even when a wrapper was
    // built.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISsiSensorPropertiesProxy getSsiSensorProperties(ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiSensorPropertiesProxy_getSsiSensorProperties(ISsiInterfaceProxy.getCPtr(ssiInterface));
    ISsiSensorPropertiesProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiSensorPropertiesProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
