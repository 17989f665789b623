namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Direct IP settings on the TCP layer. The server address and port here are their own native
/// accessors.
/// </summary>
public class ICorrectionDataSourceDirectIPSettingsProxy : ICorrectionDataSourceTCPSettingsProxy {
  private HandleRef swigCPtr;

  internal ICorrectionDataSourceDirectIPSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ICorrectionDataSourceDirectIPSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourceDirectIPSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceDirectIPSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// Clears this level's handle, then defers to the TCP and advanced layers. The shared flag keeps
  /// the native delete to one.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ICorrectionDataSourceDirectIPSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual string getServerAddress() {
    string ret = NativeGnss.CSharp_ICorrectionDataSourceDirectIPSettingsProxy_getServerAddress(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setServerAddress(string serverAddress) {
    NativeGnss.CSharp_ICorrectionDataSourceDirectIPSettingsProxy_setServerAddress(swigCPtr, serverAddress);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// Returned as an int with no range check.
  /// </summary>
  public virtual int getServerPort() {
    int ret = NativeGnss.CSharp_ICorrectionDataSourceDirectIPSettingsProxy_getServerPort(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setServerPort(int serverPort) {
    // Not limited to 0..65535 here, so for example -1 passes through to native.
    NativeGnss.CSharp_ICorrectionDataSourceDirectIPSettingsProxy_setServerPort(swigCPtr, serverPort);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
