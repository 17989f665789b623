namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Entry point for installing option codes on a given interface.
/// </summary>
public class ISsiOptionCodeProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiOptionCodeProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiOptionCodeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiOptionCodeProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ISsiOptionCodeProxy(swigCPtr);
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
  public static ISsiOptionCodeProxy getSsiOptionCode(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = NativeGnss.CSharp_ISsiOptionCodeProxy_getSsiOptionCode(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(ssiInterface));
    ISsiOptionCodeProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiOptionCodeProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void installOptionCode(string optionCode) {
    // The string goes to native code unchanged, with no format or null check here. A rejected code
    // surfaces as the pending exception.
    NativeGnss.CSharp_ISsiOptionCodeProxy_installOptionCode(swigCPtr, optionCode);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
