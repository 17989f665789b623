namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Wraps one native reference station; stations returned by
/// ReferenceStationUpdateProxy.getReferenceStation are non-owning.
/// </summary>
public class ReferenceStationProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ReferenceStationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ReferenceStationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ReferenceStationProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ReferenceStation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual CoordinatesProxy getCoordinates() {
    IntPtr cPtr = NativeGnss.CSharp_ReferenceStation_getCoordinates(swigCPtr);
    // A zero pointer becomes null; otherwise the coordinates proxy is non-owning and disposing it
    // leaves the station's data in place.
    CoordinatesProxy ret = (cPtr == IntPtr.Zero) ? null : new CoordinatesProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Check hasAdvancedBaseData first; this getter returns null when the native side returns a zero
  /// pointer.
  /// </summary>
  public virtual AdvancedBaseDataProxy getAdvancedBaseData() {
    IntPtr cPtr = NativeGnss.CSharp_ReferenceStation_getAdvancedBaseData(swigCPtr);
    // The advanced data proxy is created non-owning, like the coordinates above.
    AdvancedBaseDataProxy ret = (cPtr == IntPtr.Zero) ? null : new AdvancedBaseDataProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual string getName() {
    string ret = NativeGnss.CSharp_ReferenceStation_getName(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int getID() {
    int ret = NativeGnss.CSharp_ReferenceStation_getID(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getAntennaHeight() {
    double ret = NativeGnss.CSharp_ReferenceStation_getAntennaHeight(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool hasAdvancedBaseData() {
    bool ret = NativeGnss.CSharp_ReferenceStation_hasAdvancedBaseData(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
