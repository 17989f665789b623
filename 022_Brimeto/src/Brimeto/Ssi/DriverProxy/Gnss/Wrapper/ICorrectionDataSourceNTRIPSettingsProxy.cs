namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// NTRIP caster settings: server, port, credentials and mount point, plus callbacks for mount-point
/// requests.
/// </summary>
public class ICorrectionDataSourceNTRIPSettingsProxy : ICorrectionDataSourceTCPSettingsProxy {
  private HandleRef swigCPtr;

  internal ICorrectionDataSourceNTRIPSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ICorrectionDataSourceNTRIPSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourceNTRIPSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceNTRIPSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes through this level's native entry if still owned. Base layers then see the flag
  /// cleared and only drop their handles.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ICorrectionDataSourceNTRIPSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual string getServerAddress() {
    string ret = NativeGnss.CSharp_ICorrectionDataSourceNTRIPSettingsProxy_getServerAddress(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setServerAddress(string serverAddress) {
    NativeGnss.CSharp_ICorrectionDataSourceNTRIPSettingsProxy_setServerAddress(swigCPtr, serverAddress);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual int getServerPort() {
    // The port comes back as a plain int, with no range check on this side.
    int ret = NativeGnss.CSharp_ICorrectionDataSourceNTRIPSettingsProxy_getServerPort(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setServerPort(int serverPort) {
    // The value goes to native unchanged, so a port like 70000 is accepted here.
    NativeGnss.CSharp_ICorrectionDataSourceNTRIPSettingsProxy_setServerPort(swigCPtr, serverPort);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual string getUser() {
    string ret = NativeGnss.CSharp_ICorrectionDataSourceNTRIPSettingsProxy_getUser(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setUser(string user) {
    NativeGnss.CSharp_ICorrectionDataSourceNTRIPSettingsProxy_setUser(swigCPtr, user);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual string getPassword() {
    string ret = NativeGnss.CSharp_ICorrectionDataSourceNTRIPSettingsProxy_getPassword(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Sent as-is on each call. This wrapper keeps no copy of the value.
  /// </summary>
  public virtual void setPassword(string password) {
    NativeGnss.CSharp_ICorrectionDataSourceNTRIPSettingsProxy_setPassword(swigCPtr, password);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual string getMountPoint() {
    string ret = NativeGnss.CSharp_ICorrectionDataSourceNTRIPSettingsProxy_getMountPoint(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// A null mount point reaches native as a null string pointer, because no substitution happens
  /// here.
  /// </summary>
  public virtual void setMountPoint(string mountPoint) {
    NativeGnss.CSharp_ICorrectionDataSourceNTRIPSettingsProxy_setMountPoint(swigCPtr, mountPoint);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void addMountPointRequestCallback(IMountPointRequestCallbackProxy listener) {
    // Only the callback's native pointer is handed over. This wrapper keeps no managed reference
    // to the callback object.
    NativeGnss.CSharp_ICorrectionDataSourceNTRIPSettingsProxy_addMountPointRequestCallback(swigCPtr, IMountPointRequestCallbackProxy.GetCPtr(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void removeMountPointRequestCallback(IMountPointRequestCallbackProxy listener) {
    // Matching is by native pointer, so the instance passed to add must be passed here.
    NativeGnss.CSharp_ICorrectionDataSourceNTRIPSettingsProxy_removeMountPointRequestCallback(swigCPtr, IMountPointRequestCallbackProxy.GetCPtr(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
