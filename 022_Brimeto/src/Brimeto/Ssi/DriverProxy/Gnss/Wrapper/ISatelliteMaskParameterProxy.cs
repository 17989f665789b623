namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Base wrapper for satellite mask parameters. The static methods below convert an instance to a
/// specific parameter kind.
/// </summary>
public class ISatelliteMaskParameterProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISatelliteMaskParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISatelliteMaskParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteMaskParameterProxy() {
    Dispose();
  }

  /// <summary>
  /// The lock plus clearing swigCMemOwn before the delete keep the native object from being freed
  /// twice, even when the finalizer runs after an explicit Dispose.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ISatelliteMaskParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual SatelliteMaskParameterTypeProxy getType() {
    // The native int is cast unchecked. Its numbering must match the native enum.
    SatelliteMaskParameterTypeProxy ret = (SatelliteMaskParameterTypeProxy)NativeGnss.CSharp_ISatelliteMaskParameterProxy_getType(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// A null iObj is sent as a zero handle. A zero result comes back as null. The returned wrapper
  /// borrows the native object with ownership false, so disposing it frees nothing and the object
  /// stays owned by whoever owns iObj.
  /// </summary>
  public static ISatelliteMaskParameterMinElevationProxy getSatelliteMaskParameterMinElevation(ISatelliteMaskParameterProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterMinElevation(ISatelliteMaskParameterProxy.getCPtr(iObj));
    ISatelliteMaskParameterMinElevationProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterMinElevationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The result is a borrowed view. It must not be used after the native object behind iObj has
  /// been deleted.
  /// </summary>
  public static ISatelliteMaskParameterTrackGPSProxy getSatelliteMaskParameterTrackGPS(ISatelliteMaskParameterProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackGPS(ISatelliteMaskParameterProxy.getCPtr(iObj));
    ISatelliteMaskParameterTrackGPSProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterTrackGPSProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Null on a zero native result. The wrapper never owns the object.
  /// </summary>
  public static ISatelliteMaskParameterTrackIRNSSProxy getSatelliteMaskParameterTrackIRNSS(ISatelliteMaskParameterProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackIRNSS(ISatelliteMaskParameterProxy.getCPtr(iObj));
    ISatelliteMaskParameterTrackIRNSSProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterTrackIRNSSProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ISatelliteMaskParameterTrackSBASProxy getSatelliteMaskParameterTrackSBAS(ISatelliteMaskParameterProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackSBAS(ISatelliteMaskParameterProxy.getCPtr(iObj));
    ISatelliteMaskParameterTrackSBASProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterTrackSBASProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ISatelliteMaskParameterTrackGLONASSProxy getSatelliteMaskParameterTrackGLONASS(ISatelliteMaskParameterProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackGLONASS(ISatelliteMaskParameterProxy.getCPtr(iObj));
    ISatelliteMaskParameterTrackGLONASSProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterTrackGLONASSProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ISatelliteMaskParameterTrackGalileoProxy getSatelliteMaskParameterTrackGalileo(ISatelliteMaskParameterProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackGalileo(ISatelliteMaskParameterProxy.getCPtr(iObj));
    ISatelliteMaskParameterTrackGalileoProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterTrackGalileoProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ISatelliteMaskParameterTrackBeiDouProxy getSatelliteMaskParameterTrackBeiDou(ISatelliteMaskParameterProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackBeiDou(ISatelliteMaskParameterProxy.getCPtr(iObj));
    ISatelliteMaskParameterTrackBeiDouProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterTrackBeiDouProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ISatelliteMaskParameterTrackQZSSProxy getSatelliteMaskParameterTrackQZSS(ISatelliteMaskParameterProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackQZSS(ISatelliteMaskParameterProxy.getCPtr(iObj));
    ISatelliteMaskParameterTrackQZSSProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterTrackQZSSProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Like the constellation casts, this yields null on a zero native result and a non-owning
  /// wrapper otherwise.
  /// </summary>
  public static ISatelliteMaskParameterTrackL2CProxy getSatelliteMaskParameterTrackL2C(ISatelliteMaskParameterProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackL2C(ISatelliteMaskParameterProxy.getCPtr(iObj));
    ISatelliteMaskParameterTrackL2CProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterTrackL2CProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ISatelliteMaskParameterTrackL5Proxy getSatelliteMaskParameterTrackL5(ISatelliteMaskParameterProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackL5(ISatelliteMaskParameterProxy.getCPtr(iObj));
    ISatelliteMaskParameterTrackL5Proxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterTrackL5Proxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
