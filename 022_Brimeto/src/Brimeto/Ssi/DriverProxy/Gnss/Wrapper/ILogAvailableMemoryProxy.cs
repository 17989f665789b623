namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Log info entry reporting available memory in bytes.
/// </summary>
public class ILogAvailableMemoryProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base log info wrapper receives the upcast pointer.
  /// </summary>
  internal ILogAvailableMemoryProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILogAvailableMemoryProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogAvailableMemoryProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogAvailableMemoryProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILogAvailableMemoryProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// A 64-bit long, so byte counts above 2 GiB (2,147,483,647) do not overflow.
  /// </summary>
  public virtual long getBytes() {
    long ret = NativeGnss.CSharp_ILogAvailableMemoryProxy_getBytes(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
