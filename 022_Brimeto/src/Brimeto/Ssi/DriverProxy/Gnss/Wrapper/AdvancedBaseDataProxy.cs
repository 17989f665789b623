namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class AdvancedBaseDataProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. When it is false, the native
  /// side keeps ownership and only the handle is dropped.
  /// </summary>
  internal AdvancedBaseDataProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AdvancedBaseDataProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AdvancedBaseDataProxy() {
    Dispose();
  }

  /// <summary>
  /// Called from the finalizer too. Ownership is cleared before the delete and the handle is zeroed
  /// after it, so the native delete runs at most once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_AdvancedBaseData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual string getCode() {
    string ret = NativeGnss.CSharp_AdvancedBaseData_getCode(swigCPtr);
    // A native error is kept as a pending exception and rethrown here, after the call has
    // returned.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int getAntennaId() {
    int ret = NativeGnss.CSharp_AdvancedBaseData_getAntennaId(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
