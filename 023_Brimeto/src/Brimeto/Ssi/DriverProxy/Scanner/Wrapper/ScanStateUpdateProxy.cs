namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.ScanResolution;

/// <summary>
/// Wraps one native scan-state update.
/// </summary>
public class ScanStateUpdateProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ScanStateUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNativeHandle(ScanStateUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ScanStateUpdateProxy() {
    Dispose();
  }

  /// <summary>
  /// Repeated calls do nothing after the first one, because the handle is then zero and the
  /// ownership flag is false.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        NativeBindings.CSharp_delete_ScanStateUpdateProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual ScanStateProxy getScanState() {
    // The native int is cast straight to ScanStateProxy. A value that matches no named member
    // still converts without error.
    ScanStateProxy ret = (ScanStateProxy)NativeBindings.CSharp_ScanStateUpdateProxy_getScanState(swigCPtr);
    // The check runs after the cast, so a failed call throws rather than returning whatever the
    // int held.
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }
}

}
