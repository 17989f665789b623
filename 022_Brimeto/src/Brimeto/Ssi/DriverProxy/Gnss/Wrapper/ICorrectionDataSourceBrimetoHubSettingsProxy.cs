namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Hub settings built on the TCP settings layer. The Local getters and setters are separate native
/// fields from the TCP base's own values.
/// </summary>
public class ICorrectionDataSourceBrimetoHubSettingsProxy : ICorrectionDataSourceTCPSettingsProxy {
  private HandleRef swigCPtr;

  internal ICorrectionDataSourceBrimetoHubSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourceBrimetoHubSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceBrimetoHubSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// Runs before the TCP and advanced base Dispose calls. Whichever level sees swigCMemOwn true
  /// first does the only native delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ICorrectionDataSourceBrimetoHubSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The int from native is cast straight to the nested enum, with no check that it is a declared
  /// member.
  /// </summary>
  public virtual ICorrectionDataSourceBrimetoHubSettingsProxy.LocalCorrectionTypeProxy getLocalCorrectionType() {
    ICorrectionDataSourceBrimetoHubSettingsProxy.LocalCorrectionTypeProxy ret = (ICorrectionDataSourceBrimetoHubSettingsProxy.LocalCorrectionTypeProxy)NativeGnss.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalCorrectionType(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setLocalCorrectionType(ICorrectionDataSourceBrimetoHubSettingsProxy.LocalCorrectionTypeProxy localCorrectionType) {
    // The enum crosses as a plain int. Any int value can be passed by casting, and only native
    // code can reject it.
    NativeGnss.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalCorrectionType(swigCPtr, (int)localCorrectionType);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual bool getUseLocalSettings() {
    bool ret = NativeGnss.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getUseLocalSettings(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setUseLocalSettings(bool useLocalSettings) {
    NativeGnss.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setUseLocalSettings(swigCPtr, useLocalSettings);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// Each flag maps one-to-one to a native bool. Setting one here does not change the others.
  /// </summary>
  public virtual bool getUseRTXFallBack() {
    bool ret = NativeGnss.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getUseRTXFallBack(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setUseRTXFallBack(bool useRTXFallBack) {
    NativeGnss.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setUseRTXFallBack(swigCPtr, useRTXFallBack);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual bool getUseSurveyMonitor() {
    bool ret = NativeGnss.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getUseSurveyMonitor(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setUseSurveyMonitor(bool useSurveyMonitor) {
    NativeGnss.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setUseSurveyMonitor(swigCPtr, useSurveyMonitor);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual CorrectionDataFormatProxy getLocalCorrectionDataFormat() {
    // An unchecked cast as well: unknown format codes from native come through as raw enum values.
    CorrectionDataFormatProxy ret = (CorrectionDataFormatProxy)NativeGnss.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalCorrectionDataFormat(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setLocalCorrectionDataFormat(CorrectionDataFormatProxy dataFormat) {
    // Passed as its underlying int, so the enum's numeric values must match the native
    // declaration.
    NativeGnss.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalCorrectionDataFormat(swigCPtr, (int)dataFormat);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual string getLocalMountPoint() {
    string ret = NativeGnss.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalMountPoint(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The string is marshalled on each call, and a null string reaches native as a null pointer.
  /// </summary>
  public virtual void setLocalMountPoint(string mountPoint) {
    NativeGnss.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalMountPoint(swigCPtr, mountPoint);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual string getLocalServerAddress() {
    string ret = NativeGnss.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalServerAddress(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setLocalServerAddress(string serverAddress) {
    NativeGnss.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalServerAddress(swigCPtr, serverAddress);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual int getLocalServerPort() {
    // The port is a full int on both sides. Nothing here limits it to 0..65535.
    int ret = NativeGnss.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalServerPort(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setLocalServerPort(int serverPort) {
    // Not range-checked here, so a value such as 70000 reaches native unchanged.
    NativeGnss.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalServerPort(swigCPtr, serverPort);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual string getLocalUser() {
    string ret = NativeGnss.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalUser(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setLocalUser(string user) {
    NativeGnss.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalUser(swigCPtr, user);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual string getLocalPassword() {
    string ret = NativeGnss.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalPassword(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The value is marshalled as plain text like the other strings, and nothing here transforms it.
  /// </summary>
  public virtual void setLocalPassword(string password) {
    NativeGnss.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalPassword(swigCPtr, password);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public enum LocalCorrectionTypeProxy {
  }
}

}
