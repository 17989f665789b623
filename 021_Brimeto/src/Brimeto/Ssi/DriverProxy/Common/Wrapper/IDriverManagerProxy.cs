namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Connection;

/// <summary>
/// The native driver manager of the driver-management module; its calls go through
/// NativeDriverInterop, whose error callbacks leave the pending exception thrown here.
/// </summary>
public class IDriverManagerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDriverManagerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDriverManagerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDriverManagerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeDriverInterop.DeleteDriverManagerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void setLicenseType(LicenseTypeProxy licenseType) {
    // The enum goes over as its int value, so native code reads it by member numbering.
    NativeDriverInterop.DriverManagerSetLicenseType(swigCPtr, (int)licenseType);
    if (NativeDriverInterop.PendingExceptionState.IsPending) throw NativeDriverInterop.PendingExceptionState.TakePendingException();
  }

  public virtual IDriverProxy loadDriver(string libraryName, IApplicationLicenseProxy applicationLicense) {
    // A null applicationLicense is passed as a zero handle, not rejected here.
    IntPtr cPtr = NativeDriverInterop.DriverManagerLoadDriver(swigCPtr, libraryName, IApplicationLicenseProxy.getCPtr(applicationLicense));
    // The driver is wrapped without ownership, so disposing it never deletes the native driver
    // object.
    IDriverProxy ret = (cPtr == IntPtr.Zero) ? null : new IDriverProxy(cPtr, false);
    if (NativeDriverInterop.PendingExceptionState.IsPending) throw NativeDriverInterop.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setDriverLogFilePath(string logFilePath) {
    NativeDriverInterop.DriverManagerSetDriverLogFilePath(swigCPtr, logFilePath);
    if (NativeDriverInterop.PendingExceptionState.IsPending) throw NativeDriverInterop.PendingExceptionState.TakePendingException();
  }
}

}
