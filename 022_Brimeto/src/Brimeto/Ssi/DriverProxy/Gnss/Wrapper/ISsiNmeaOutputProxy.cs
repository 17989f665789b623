namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Entry point for NMEA output configuration on a given interface.
/// </summary>
public class ISsiNmeaOutputProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiNmeaOutputProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiNmeaOutputProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiNmeaOutputProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ISsiNmeaOutputProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A null interface becomes a zero handle. The result is non-owning, or null when native returns
  /// nothing.
  /// </summary>
  public static ISsiNmeaOutputProxy getSsiNmeaOutput(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = NativeGnss.CSharp_ISsiNmeaOutputProxy_getSsiNmeaOutput(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(ssiInterface));
    ISsiNmeaOutputProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiNmeaOutputProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual NmeaDevicePortVector listSupportedNmeaDevicePort() {
    IntPtr cPtr = NativeGnss.CSharp_ISsiNmeaOutputProxy_listSupportedNmeaDevicePort(swigCPtr);
    NmeaDevicePortVector ret = (cPtr == IntPtr.Zero) ? null : new NmeaDevicePortVector(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual INmeaOutputSettingsProxy createNmeaOutputSettings(NmeaDevicePortProxy port) {
    // The port crosses as its integer value. The settings proxy returned does not own its native
    // object.
    IntPtr cPtr = NativeGnss.CSharp_ISsiNmeaOutputProxy_createNmeaOutputSettings(swigCPtr, (int)port);
    INmeaOutputSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new INmeaOutputSettingsProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void configureNmeaOutput(INmeaOutputSettingsProxy settings) {
    // A null settings object reaches native code as a zero handle.
    NativeGnss.CSharp_ISsiNmeaOutputProxy_configureNmeaOutput(swigCPtr, INmeaOutputSettingsProxy.GetHandle(settings));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void addNmeaOutputListener(INmeaOutputListenerProxy listener) {
    // Only the handle crosses. No managed reference to the listener is kept here while it is
    // registered.
    NativeGnss.CSharp_ISsiNmeaOutputProxy_addNmeaOutputListener(swigCPtr, INmeaOutputListenerProxy.GetHandle(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void removeNmeaOutputListener(INmeaOutputListenerProxy listener) {
    NativeGnss.CSharp_ISsiNmeaOutputProxy_removeNmeaOutputListener(swigCPtr, INmeaOutputListenerProxy.GetHandle(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
