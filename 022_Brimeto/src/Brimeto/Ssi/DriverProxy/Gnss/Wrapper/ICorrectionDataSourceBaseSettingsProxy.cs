/*
 * Wraps the settings of a base-station correction source: its coordinates, name, code and station
 * index, each read and written through native getters and setters. It derives from the advanced
 * source wrapper, so format control comes with it, and each level holds its own native pointer.
 * Dispose here deletes the native object if this wrapper owns it and then runs the advanced
 * wrapper's Dispose. That Dispose only clears its handle, because the ownership flag is already
 * false.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class ICorrectionDataSourceBaseSettingsProxy : ICorrectionDataSourceAdvancedProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is handled as in the base: the upcast address goes down the chain, and cPtr stays
  /// here.
  /// </summary>
  internal ICorrectionDataSourceBaseSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ICorrectionDataSourceBaseSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourceBaseSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only when Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~ICorrectionDataSourceBaseSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps concurrent Dispose calls from both passing the ownership check and deleting
    // the native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ICorrectionDataSourceBaseSettingsProxy(swigCPtr);
        }
        // A zero handle makes later Dispose calls skip the native delete.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

    public override bool Equals(object obj) {
      bool equal = false;
      if (obj is ICorrectionDataSourceBaseSettingsProxy) {
        ICorrectionDataSourceBaseSettingsProxy pp = (ICorrectionDataSourceBaseSettingsProxy)obj;
        equal = (pp.swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equal;
    }

    public override int GetHashCode() {
  return (int)swigCPtr.Handle.ToInt64();
}

  public virtual CoordinatesProxy getCoordinates() {
    // Passing false means the returned wrapper does not own the coordinates, so disposing it
    // leaves the native object in place.
    CoordinatesProxy ret = new CoordinatesProxy(NativeGnss.CSharp_ICorrectionDataSourceBaseSettingsProxy_getCoordinates(swigCPtr), false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setCoordinates(CoordinatesProxy coordinates) {
    // Only the argument's native address is passed, and the caller's wrapper keeps its own
    // ownership setting.
    NativeGnss.CSharp_ICorrectionDataSourceBaseSettingsProxy_setCoordinates(swigCPtr, CoordinatesProxy.GetCPtr(coordinates));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual string getName() {
    // If native code raised an error, the exception is thrown and the returned name is dropped.
    string ret = NativeGnss.CSharp_ICorrectionDataSourceBaseSettingsProxy_getName(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setName(string name) {
    NativeGnss.CSharp_ICorrectionDataSourceBaseSettingsProxy_setName(swigCPtr, name);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual string getCode() {
    string ret = NativeGnss.CSharp_ICorrectionDataSourceBaseSettingsProxy_getCode(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setCode(string code) {
    NativeGnss.CSharp_ICorrectionDataSourceBaseSettingsProxy_setCode(swigCPtr, code);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual short getStationIndex() {
    // The station index crosses the boundary as a 16-bit signed value, so it ranges from -32768 to
    // 32767.
    short ret = NativeGnss.CSharp_ICorrectionDataSourceBaseSettingsProxy_getStationIndex(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setStationIndex(short stationIndex) {
    NativeGnss.CSharp_ICorrectionDataSourceBaseSettingsProxy_setStationIndex(swigCPtr, stationIndex);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

}

}
