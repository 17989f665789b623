namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Wrapper over a native external-antenna object. It keeps its own pointer while the base holds an
/// upcast one, and both share a single ownership flag.
/// </summary>
public class IAntennaExternalProxy : IAntennaProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer adjusted to the base type. The two handles may differ in value
  /// but address the same native object.
  /// </summary>
  internal IAntennaExternalProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_IAntennaExternalProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAntennaExternalProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAntennaExternalProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IAntennaExternalProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// A zero pointer from native yields null. The result is created non-owning, so disposing it
  /// never deletes the native object.
  /// </summary>
  public static IAntennaExternalProxy getAntennaExternal(IAntennaProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_IAntennaExternalProxy_getAntennaExternal(IAntennaProxy.getCPtr(iObj));
    IAntennaExternalProxy ret = (cPtr == IntPtr.Zero) ? null : new IAntennaExternalProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setID(int id) {
    NativeGnss.CSharp_IAntennaExternalProxy_setID(swigCPtr, id);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void setSerialNumber(string serialNumber) {
    NativeGnss.CSharp_IAntennaExternalProxy_setSerialNumber(swigCPtr, serialNumber);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
