namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Wraps one native PositioningSettings object; swigCMemOwn decides whether Dispose deletes it or
/// only drops the handle.
/// </summary>
public class PositioningSettingsProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PositioningSettingsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PositioningSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PositioningSettingsProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a second Dispose, or the finalizer
          // after it, cannot delete the same object twice.
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_PositioningSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Settings built here own their native object, so Dispose or the finalizer deletes it.
  /// </summary>
  public PositioningSettingsProxy() : this(NativeGnss.CSharp_new_PositioningSettings(), true) {
    // Native errors surface only through this check: the call returns normally and the stored
    // exception is rethrown on the managed side.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void add(IPositioningParameterProxy parameter) {
    NativeGnss.CSharp_PositioningSettings_add(swigCPtr, IPositioningParameterProxy.getCPtr(parameter));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
