namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Wraps the native radio configuration interface. Results come back as non-owning wrappers, and
/// native errors are rethrown after each call.
/// </summary>
public class ISsiRadioConfigurationGnssProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiRadioConfigurationGnssProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiRadioConfigurationGnssProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiRadioConfigurationGnssProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ISsiRadioConfigurationGnssProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ISsiRadioConfigurationGnssProxy getSsiRadioConfigurationGnss(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = NativeGnss.CSharp_ISsiRadioConfigurationGnssProxy_getSsiRadioConfigurationGnss(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(ssiInterface));
    // A zero pointer yields null. The returned wrapper is non-owning, so Dispose only clears its
    // handle.
    ISsiRadioConfigurationGnssProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiRadioConfigurationGnssProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual RadioProtocolTypeVector listSupportedRadioModes() {
    IntPtr cPtr = NativeGnss.CSharp_ISsiRadioConfigurationGnssProxy_listSupportedRadioModes(swigCPtr);
    RadioProtocolTypeVector ret = (cPtr == IntPtr.Zero) ? null : new RadioProtocolTypeVector(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual IRadioConfigurationProxy createRadioConfiguration(RadioProtocolTypeProxy type) {
    // The type is passed as its int value. A null result means the native side produced no
    // configuration for it.
    IntPtr cPtr = NativeGnss.CSharp_ISsiRadioConfigurationGnssProxy_createRadioConfiguration(swigCPtr, (int)type);
    IRadioConfigurationProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual IRadioConfigurationProxy getRadioConfiguration() {
    IntPtr cPtr = NativeGnss.CSharp_ISsiRadioConfigurationGnssProxy_getRadioConfiguration(swigCPtr);
    // A new wrapper is built on every call. Two calls give distinct objects around the native
    // configuration, and neither deletes it.
    IRadioConfigurationProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setRadioConfiguration(IRadioConfigurationProxy radioConfiguration) {
    // A null configuration reaches native code as a zero pointer, because getCPtr maps null to
    // IntPtr.Zero.
    NativeGnss.CSharp_ISsiRadioConfigurationGnssProxy_setRadioConfiguration(swigCPtr, IRadioConfigurationProxy.getCPtr(radioConfiguration));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
