namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class IAntennaInternalProxy : IAntennaProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer, and this class keeps the derived one for its own calls.
  /// </summary>
  internal IAntennaInternalProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_IAntennaInternalProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAntennaInternalProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAntennaInternalProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IAntennaInternalProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Returns null when native hands back a zero pointer. The wrapper does not own the object, so
  /// its Dispose only clears handles.
  /// </summary>
  public static IAntennaInternalProxy getAntennaInternal(IAntennaProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_IAntennaInternalProxy_getAntennaInternal(IAntennaProxy.getCPtr(iObj));
    IAntennaInternalProxy ret = (cPtr == IntPtr.Zero) ? null : new IAntennaInternalProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
