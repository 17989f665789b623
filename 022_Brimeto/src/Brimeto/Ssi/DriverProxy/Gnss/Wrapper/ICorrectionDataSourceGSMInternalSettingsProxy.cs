namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Internal GSM modem settings. The dial strings are stored and returned as given, and dial-in
/// status is reported through listeners.
/// </summary>
public class ICorrectionDataSourceGSMInternalSettingsProxy : ICorrectionDataSourceAdvancedProxy {
  private HandleRef swigCPtr;

  internal ICorrectionDataSourceGSMInternalSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ICorrectionDataSourceGSMInternalSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourceGSMInternalSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceGSMInternalSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// Same release order as the other layers: delete at most once, zero this handle, then run the
  /// base Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ICorrectionDataSourceGSMInternalSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual string getDialCommand() {
    string ret = NativeGnss.CSharp_ICorrectionDataSourceGSMInternalSettingsProxy_getDialCommand(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual string getDialInNumber() {
    string ret = NativeGnss.CSharp_ICorrectionDataSourceGSMInternalSettingsProxy_getDialInNumber(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual string getDialInitCommand() {
    string ret = NativeGnss.CSharp_ICorrectionDataSourceGSMInternalSettingsProxy_getDialInitCommand(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The string is marshalled on each call, and nothing here validates or parses the command text.
  /// </summary>
  public virtual void setDialCommand(string dialCommand) {
    NativeGnss.CSharp_ICorrectionDataSourceGSMInternalSettingsProxy_setDialCommand(swigCPtr, dialCommand);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void setDialInNumber(string dialInNumber) {
    NativeGnss.CSharp_ICorrectionDataSourceGSMInternalSettingsProxy_setDialInNumber(swigCPtr, dialInNumber);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void setDialInitCommand(string dialInitCommand) {
    NativeGnss.CSharp_ICorrectionDataSourceGSMInternalSettingsProxy_setDialInitCommand(swigCPtr, dialInitCommand);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// The enum is passed as its underlying int, so its numeric values have to line up with the
  /// native ones.
  /// </summary>
  public virtual void setDataFormat(CorrectionDataFormatProxy dataFormat) {
    NativeGnss.CSharp_ICorrectionDataSourceGSMInternalSettingsProxy_setDataFormat(swigCPtr, (int)dataFormat);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void addDialInStatusListener(IDialInStatusListenerProxy listener) {
    // Only the native pointer is passed. Nothing here holds the managed listener, so it stays
    // reachable only through the caller's own references.
    NativeGnss.CSharp_ICorrectionDataSourceGSMInternalSettingsProxy_addDialInStatusListener(swigCPtr, IDialInStatusListenerProxy.GetCPtr(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void removeDialInStatusListener(IDialInStatusListenerProxy listener) {
    // Native code sees only the pointer, so removal has to use the same listener that was added;
    // an equal but distinct object will not match.
    NativeGnss.CSharp_ICorrectionDataSourceGSMInternalSettingsProxy_removeDialInStatusListener(swigCPtr, IDialInStatusListenerProxy.GetCPtr(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
