namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IInstalledMemoryPropertyProxy : ILongSensorProperty {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer and this class keeps the original. Both levels share one
  /// ownership flag.
  /// </summary>
  public IInstalledMemoryPropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IInstalledMemoryPropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IInstalledMemoryPropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IInstalledMemoryPropertyProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IInstalledMemoryPropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // swigCMemOwn is already false here, so the base only drops its pointer.
      base.Dispose();
    }
  }

}

}
