namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base wrapper for connection parameters. Subclasses pass it an upcast pointer and share
/// swigCMemOwn, so only one Dispose in the chain deletes the native object.
/// </summary>
public class IConnectionParameterProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// HandleRef keeps this wrapper reachable during each native call, so the finalizer cannot free
  /// the object mid-call.
  /// </summary>
  public IConnectionParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null forwards a null native pointer instead
  /// of throwing here.
  /// </summary>
  public static HandleRef getCPtr(IConnectionParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionParameterProxy() {
    Dispose();
  }

  /// <summary>
  /// Repeat calls do nothing. The handle is zeroed on the first call, so later calls and the
  /// finalizer skip the native delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IConnectionParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual ConnectionParameterTypeProxy getConnectionParameterType() {
    // This tells which settings getter below applies. The native value is cast unchecked to the
    // enum.
    ConnectionParameterTypeProxy ret = (ConnectionParameterTypeProxy)BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getConnectionParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every get...Settings method follows the same rule: a zero native pointer gives null, otherwise
  /// a new non-owning wrapper on each call. Disposing that wrapper never deletes the parameter, and
  /// repeated calls give different managed objects.
  /// </summary>
  public virtual IConnectionParameterBluetoothSettingsProxy getBluetoothSettings() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getBluetoothSettings(swigCPtr);
    IConnectionParameterBluetoothSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterBluetoothSettingsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IConnectionParameterDiagnosticSettingsProxy getDiagnosticSettings() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getDiagnosticSettings(swigCPtr);
    IConnectionParameterDiagnosticSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterDiagnosticSettingsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IConnectionParameterPinProxy getPinSettings() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getPinSettings(swigCPtr);
    IConnectionParameterPinProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterPinProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IConnectionParameterPukProxy getPukSettings() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getPukSettings(swigCPtr);
    IConnectionParameterPukProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterPukProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IConnectionParameterRadioSettingsProxy getRadioSettings() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getRadioSettings(swigCPtr);
    IConnectionParameterRadioSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterRadioSettingsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IConnectionParameterSerialNumberProxy getSerialNumberSettings() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getSerialNumberSettings(swigCPtr);
    IConnectionParameterSerialNumberProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterSerialNumberProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IConnectionParameterSerialSettingsProxy getSerialSettings() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getSerialSettings(swigCPtr);
    IConnectionParameterSerialSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterSerialSettingsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Check for null before use; a zero native pointer is returned as null rather than raising an
  /// error.
  /// </summary>
  public virtual IConnectionParameterTCPIPSettingsProxy getTCPIPSettings() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getTCPIPSettings(swigCPtr);
    IConnectionParameterTCPIPSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterTCPIPSettingsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IConnectionParameterUSBSettingsProxy getUSBSettings() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getUSBSettings(swigCPtr);
    IConnectionParameterUSBSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterUSBSettingsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IConnectionParameterWifiSettingsProxy getWifiSettings() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getWifiSettings(swigCPtr);
    IConnectionParameterWifiSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterWifiSettingsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
