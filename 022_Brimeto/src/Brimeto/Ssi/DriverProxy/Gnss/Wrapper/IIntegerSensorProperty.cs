namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Integer sensor property from the Gnss native module, deriving from the Common wrapper's sensor
/// property.
/// </summary>
public class IIntegerSensorProperty : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISensorPropertyProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast goes through NativeGnss even though the base class lives in the Common wrapper
  /// namespace.
  /// </summary>
  internal IIntegerSensorProperty(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_IIntegerSensorProperty_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IIntegerSensorProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IIntegerSensorProperty() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IIntegerSensorProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Any native error is thrown here instead of returning the int.
  /// </summary>
  public virtual int getValue() {
    int ret = NativeGnss.CSharp_IIntegerSensorProperty_getValue(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
