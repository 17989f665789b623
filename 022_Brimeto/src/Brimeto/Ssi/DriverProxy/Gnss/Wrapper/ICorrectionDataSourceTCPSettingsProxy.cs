namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// TCP correction source wrapper. It adds connection-state listener registration on top of the
/// advanced source.
/// </summary>
public class ICorrectionDataSourceTCPSettingsProxy : ICorrectionDataSourceAdvancedProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base wrapper receives the upcast pointer, and swigCPtr keeps the pointer typed for TCP
  /// settings.
  /// </summary>
  internal ICorrectionDataSourceTCPSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ICorrectionDataSourceTCPSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourceTCPSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceTCPSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ICorrectionDataSourceTCPSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Base Dispose follows. The shared ownership flag is already false, so the base never
      // deletes a second time.
      base.Dispose();
    }
  }

  /// <summary>
  /// Only the listener's native pointer is passed, and a null listener becomes a zero handle.
  /// </summary>
  public virtual void addConnectionStateListener(IRTKConnectionStatusListenerProxy listener) {
    NativeGnss.CSharp_ICorrectionDataSourceTCPSettingsProxy_addConnectionStateListener(swigCPtr, IRTKConnectionStatusListenerProxy.GetCPtr(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// Removal passes the same native pointer used at registration, so the caller must hand in that
  /// same listener wrapper.
  /// </summary>
  public virtual void removeConnectionStateListener(IRTKConnectionStatusListenerProxy listener) {
    NativeGnss.CSharp_ICorrectionDataSourceTCPSettingsProxy_removeConnectionStateListener(swigCPtr, IRTKConnectionStatusListenerProxy.GetCPtr(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
