namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Entry point for typed sensor properties. Its static getters turn a generic property into a
/// specific view.
/// </summary>
public class ISensorPropertyProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ISensorPropertyProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISensorPropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISensorPropertyProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISensorPropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Every getter here accepts null and sends it as a zero handle. A zero native result yields
  /// null. Otherwise the view is built with ownership false, so disposing it deletes nothing
  /// native.
  /// </summary>
  public static ISensorFirmwarePropertyProxy getSensorFirmwareProperty(ISensorPropertyProxy property) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISensorPropertyProxy_getSensorFirmwareProperty(ISensorPropertyProxy.getCPtr(property));
    ISensorFirmwarePropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new ISensorFirmwarePropertyProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a separate wrapper type from getSensorFirmwareProperty, although both take the same
  /// property.
  /// </summary>
  public static ISensorFirmwareWarrantyDatePropertyProxy getSensorFirmwareWarrantyDateProperty(ISensorPropertyProxy property) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISensorPropertyProxy_getSensorFirmwareWarrantyDateProperty(ISensorPropertyProxy.getCPtr(property));
    ISensorFirmwareWarrantyDatePropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new ISensorFirmwareWarrantyDatePropertyProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISensorNamePropertyProxy getSensorNameProperty(ISensorPropertyProxy property) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISensorPropertyProxy_getSensorNameProperty(ISensorPropertyProxy.getCPtr(property));
    ISensorNamePropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new ISensorNamePropertyProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISensorModelPropertyProxy getSensorModelProperty(ISensorPropertyProxy property) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISensorPropertyProxy_getSensorModelProperty(ISensorPropertyProxy.getCPtr(property));
    ISensorModelPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new ISensorModelPropertyProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result derives from IStringSensorProperty and shares its ownership flag.
  /// </summary>
  public static ISensorSerialNumberPropertyProxy getSensorSerialNumberProperty(ISensorPropertyProxy property) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISensorPropertyProxy_getSensorSerialNumberProperty(ISensorPropertyProxy.getCPtr(property));
    ISensorSerialNumberPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new ISensorSerialNumberPropertyProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is a long-valued property, read through ILongSensorProperty.getValue.
  /// </summary>
  public static IInstalledMemoryPropertyProxy getInstalledMemoryProperty(ISensorPropertyProxy property) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISensorPropertyProxy_getInstalledMemoryProperty(ISensorPropertyProxy.getCPtr(property));
    IInstalledMemoryPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new IInstalledMemoryPropertyProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the others, this yields null when the native side returns a zero pointer.
  /// </summary>
  public static IFirmwareUpdateRecommendedPropertyProxy getFirmwareUpdateRecommendedProperty(ISensorPropertyProxy property) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISensorPropertyProxy_getFirmwareUpdateRecommendedProperty(ISensorPropertyProxy.getCPtr(property));
    IFirmwareUpdateRecommendedPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new IFirmwareUpdateRecommendedPropertyProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
