namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Wraps the native satellite interface. It forwards each call and rethrows any native error that
/// was left pending.
/// </summary>
public class ISsiSatellitesProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISsiSatellitesProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiSatellitesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiSatellitesProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock lets concurrent Dispose calls, or a Dispose racing the finalizer, delete the native
    // object at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ISsiSatellitesProxy(swigCPtr);
        }
        // Once this is zeroed, later calls hand native code a null pointer instead of a freed one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static ISsiSatellitesProxy getSsiSatellites(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy ssiInterface) {
    IntPtr cPtr = NativeGnss.CSharp_ISsiSatellitesProxy_getSsiSatellites(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(ssiInterface));
    // A zero pointer maps to null. The wrapper is created without ownership, so disposing it never
    // deletes the native object.
    ISsiSatellitesProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiSatellitesProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual SatelliteMaskParameterTypeVector listSupportedSatelliteMaskParameterTypes() {
    IntPtr cPtr = NativeGnss.CSharp_ISsiSatellitesProxy_listSupportedSatelliteMaskParameterTypes(swigCPtr);
    SatelliteMaskParameterTypeVector ret = (cPtr == IntPtr.Zero) ? null : new SatelliteMaskParameterTypeVector(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual ISatelliteMaskParameterProxy createSatelliteMaskParameter(SatelliteMaskParameterTypeProxy type) {
    // The type travels as its int value. A null result means nothing was created.
    IntPtr cPtr = NativeGnss.CSharp_ISsiSatellitesProxy_createSatelliteMaskParameter(swigCPtr, (int)type);
    ISatelliteMaskParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual SatelliteMaskProxy getSatelliteMask() {
    // The mask is wrapped without ownership, and each call builds a fresh wrapper.
    IntPtr cPtr = NativeGnss.CSharp_ISsiSatellitesProxy_getSatelliteMask(swigCPtr);
    SatelliteMaskProxy ret = (cPtr == IntPtr.Zero) ? null : new SatelliteMaskProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setSatelliteMask(SatelliteMaskProxy satelliteMask) {
    // The mask handle comes from GetHandleRef, while other arguments in this class use getCPtr or
    // GetCPtr.
    NativeGnss.CSharp_ISsiSatellitesProxy_setSatelliteMask(swigCPtr, SatelliteMaskProxy.GetHandleRef(satelliteMask));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void startSatelliteStreaming() {
    NativeGnss.CSharp_ISsiSatellitesProxy_startSatelliteStreaming(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void stopSatelliteStreaming() {
    NativeGnss.CSharp_ISsiSatellitesProxy_stopSatelliteStreaming(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void setSatelliteEnabled(ISatelliteProxy satellite, bool enabled) {
    // The satellite handle and the flag are forwarded as given, with no null check on the managed
    // side.
    NativeGnss.CSharp_ISsiSatellitesProxy_setSatelliteEnabled(swigCPtr, ISatelliteProxy.GetCPtr(satellite), enabled);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual SatelliteTypeVector listSupportedSatelliteTypes() {
    IntPtr cPtr = NativeGnss.CSharp_ISsiSatellitesProxy_listSupportedSatelliteTypes(swigCPtr);
    SatelliteTypeVector ret = (cPtr == IntPtr.Zero) ? null : new SatelliteTypeVector(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void resetSatelliteTracking() {
    NativeGnss.CSharp_ISsiSatellitesProxy_resetSatelliteTracking(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void addSatelliteUpdateListener(ISatelliteUpdateListenerProxy listener) {
    NativeGnss.CSharp_ISsiSatellitesProxy_addSatelliteUpdateListener(swigCPtr, ISatelliteUpdateListenerProxy.GetCPtr(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual void removeSatelliteUpdateListener(ISatelliteUpdateListenerProxy listener) {
    NativeGnss.CSharp_ISsiSatellitesProxy_removeSatelliteUpdateListener(swigCPtr, ISatelliteUpdateListenerProxy.GetCPtr(listener));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
