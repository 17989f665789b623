namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Entry point for antenna selection on a given interface.
/// </summary>
public class ISsiAntennaProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiAntennaProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiAntennaProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiAntennaProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ISsiAntennaProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A null interface is passed on as a zero handle. The result never owns the native object, and a
  /// zero pointer gives null.
  /// </summary>
  public static ISsiAntennaProxy getSsiAntenna(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = NativeGnss.CSharp_ISsiAntennaProxy_getSsiAntenna(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(ssiInterface));
    ISsiAntennaProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiAntennaProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual AntennaTypeVector listSupportedAntennaTypes() {
    IntPtr cPtr = NativeGnss.CSharp_ISsiAntennaProxy_listSupportedAntennaTypes(swigCPtr);
    AntennaTypeVector ret = (cPtr == IntPtr.Zero) ? null : new AntennaTypeVector(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual IAntennaProxy getAntenna(AntennaTypeProxy type) {
    // The enum is passed to native code as its integer value.
    IntPtr cPtr = NativeGnss.CSharp_ISsiAntennaProxy_getAntenna(swigCPtr, (int)type);
    IAntennaProxy ret = (cPtr == IntPtr.Zero) ? null : new IAntennaProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setAntenna(IAntennaProxy antenna) {
    // A null antenna is passed as a zero handle. Any rejection is left to the native side.
    NativeGnss.CSharp_ISsiAntennaProxy_setAntenna(swigCPtr, IAntennaProxy.getCPtr(antenna));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
