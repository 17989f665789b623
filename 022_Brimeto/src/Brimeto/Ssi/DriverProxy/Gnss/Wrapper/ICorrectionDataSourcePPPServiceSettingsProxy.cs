namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// PPP service settings that sit directly on the base correction-source layer and add only a name.
/// </summary>
public class ICorrectionDataSourcePPPServiceSettingsProxy : ICorrectionDataSourceProxy {
  private HandleRef swigCPtr;

  internal ICorrectionDataSourcePPPServiceSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ICorrectionDataSourcePPPServiceSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourcePPPServiceSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourcePPPServiceSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// Releases at most once through the shared ownership flag, then lets the base layer drop its
  /// handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ICorrectionDataSourcePPPServiceSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual string getName() {
    string ret = NativeGnss.CSharp_ICorrectionDataSourcePPPServiceSettingsProxy_getName(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setName(string name) {
    // The name is marshalled on each call and not checked for null or empty here.
    NativeGnss.CSharp_ICorrectionDataSourcePPPServiceSettingsProxy_setName(swigCPtr, name);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
