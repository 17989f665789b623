/*
 * Wraps a native GNSS observation behind a pointer held in a HandleRef and forwards each call to a
 * NativeGnss entry point, then rethrows any exception the native layer left pending during that
 * call. A wrapper either owns its native object, as the one returned by clone does, and deletes it
 * on Dispose or finalization, or only borrows it and never deletes it. The static getters pass an
 * observation's handle to a native accessor. Each wraps the resulting pointer in a borrowed proxy
 * of a more specific observation type, or returns null when that pointer is zero. Equality and
 * hashing follow the native address, not the wrapper instance.
 */
using System;
using System.Runtime.InteropServices;
using AntennaBridge;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

/// <summary>
/// The class holds only a handle and an ownership flag, so copying a reference shares the same
/// native object; clone is the way to get a separately owned native copy.
/// </summary>
public class IGNSSObservationProxy : IDisposable {
  /// <summary>
  /// The native address of the wrapped object. As a HandleRef it also keeps this wrapper reachable
  /// while it is passed to a native call, so the finalizer cannot delete the object during that
  /// call. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting, so
  /// the deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Internal so that only the wrapper layer decides ownership: pass true for pointers this wrapper
  /// must free, as clone does, and false for borrowed ones.
  /// </summary>
  internal IGNSSObservationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(IGNSSObservationProxy obj) {
    // A null wrapper becomes a zero handle, so the static getters pass a zero pointer to native
    // code instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization; it then
  /// frees any native object this wrapper still owns.
  /// </summary>
  ~IGNSSObservationProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock gives concurrent Dispose calls and the finalizer one consistent view of the handle
    // and the ownership flag.
    lock(this) {
      // Borrowed wrappers and already-cleared wrappers skip deletion, so disposing twice, or
      // disposing and then finalizing, never deletes the same native object again.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NativeGnss.CSharp_delete_IGNSSObservationProxy(swigCPtr);
      }
      // The handle is zeroed whether or not anything was deleted, so any later call on this
      // wrapper passes a zero pointer to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IGNSSObservationProxy) {
      IGNSSObservationProxy o = (IGNSSObservationProxy)obj;
      // Two separate wrappers around the same native address compare equal. After Dispose the
      // handle is zero, so disposed wrappers compare equal to one another.
      equal = (swigCPtr.Handle.ToInt64() == o.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // Equal handles give equal hashes, which matches Equals. On a 64-bit process the cast keeps
    // only the low 32 bits, so address 0x1_0000_0010 hashes to 16.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual GNSSObservationTypeProxy getObservationType() {
    // The native result is converted by the cast before the pending-exception check runs, so the
    // value is discarded if the native call flagged an error.
    GNSSObservationTypeProxy ret = (GNSSObservationTypeProxy)NativeGnss.CSharp_IGNSSObservationProxy_getObservationType(swigCPtr);
    // Each native call is followed by this check. If NativeGnss reports a pending exception, it is
    // taken and thrown here, so callers see a managed exception and never receive the result of a
    // failed call.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The copy is wrapped with ownership, so disposing the returned proxy deletes the native copy.
  /// </summary>
  public virtual IGNSSObservationProxy clone() {
    // The copy is wrapped as owning before the exception check runs. If a pending exception is
    // then thrown, the wrapper becomes unreachable and its finalizer still deletes a non-zero
    // copy.
    IGNSSObservationProxy ret = new IGNSSObservationProxy(NativeGnss.CSharp_IGNSSObservationProxy_clone(swigCPtr), true);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Every static getter below follows the same steps. A null argument sends a zero handle, and a
  /// zero result gives null. Any other result is wrapped as borrowed (false), so disposing the
  /// returned proxy only clears its own handle.
  /// </summary>
  public static IPrecisionObservationProxy getPrecisionObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_IGNSSObservationProxy_getPrecisionObservation(IGNSSObservationProxy.GetHandle(iObj));
    // The borrowed wrapper is built before the exception check, so if a pending exception is
    // thrown it is dropped without freeing anything.
    IPrecisionObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IPrecisionObservationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IReferenceSystemObservationProxy getReferenceSystemObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_IGNSSObservationProxy_getReferenceSystemObservation(IGNSSObservationProxy.GetHandle(iObj));
    IReferenceSystemObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IReferenceSystemObservationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IRMSObservationProxy getRMSObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_IGNSSObservationProxy_getRMSObservation(IGNSSObservationProxy.GetHandle(iObj));
    IRMSObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IRMSObservationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IRTKStatusObservationProxy getRTKStatusObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_IGNSSObservationProxy_getRTKStatusObservation(IGNSSObservationProxy.GetHandle(iObj));
    IRTKStatusObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IRTKStatusObservationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ICoordinateObservationProxy getCoordinateObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_IGNSSObservationProxy_getCoordinateObservation(IGNSSObservationProxy.GetHandle(iObj));
    ICoordinateObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new ICoordinateObservationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ICorrectionAgeObservationProxy getCorrectionAgeObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_IGNSSObservationProxy_getCorrectionAgeObservation(IGNSSObservationProxy.GetHandle(iObj));
    ICorrectionAgeObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionAgeObservationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IDilutionOfPrecisionObservationProxy getDilutionOfPrecisionObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_IGNSSObservationProxy_getDilutionOfPrecisionObservation(IGNSSObservationProxy.GetHandle(iObj));
    IDilutionOfPrecisionObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IDilutionOfPrecisionObservationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IEpochObservationProxy getEpochObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_IGNSSObservationProxy_getEpochObservation(IGNSSObservationProxy.GetHandle(iObj));
    IEpochObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IEpochObservationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IExtendedDilutionOfPrecisionObservationProxy getExtendedDilutionOfPrecisionObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_IGNSSObservationProxy_getExtendedDilutionOfPrecisionObservation(IGNSSObservationProxy.GetHandle(iObj));
    IExtendedDilutionOfPrecisionObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IExtendedDilutionOfPrecisionObservationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IGPSTimeObservationProxy getGPSTimeObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_IGNSSObservationProxy_getGPSTimeObservation(IGNSSObservationProxy.GetHandle(iObj));
    IGPSTimeObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IGPSTimeObservationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ISatellitesObservationProxy getSatellitesObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_IGNSSObservationProxy_getSatellitesObservation(IGNSSObservationProxy.GetHandle(iObj));
    ISatellitesObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatellitesObservationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ISolutionTypeObservationProxy getSolutionTypeObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_IGNSSObservationProxy_getSolutionTypeObservation(IGNSSObservationProxy.GetHandle(iObj));
    ISolutionTypeObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new ISolutionTypeObservationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IRTXPositionTypeObservationProxy getRTXPositionTypeObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_IGNSSObservationProxy_getRTXPositionTypeObservation(IGNSSObservationProxy.GetHandle(iObj));
    IRTXPositionTypeObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IRTXPositionTypeObservationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IRTXVelocityObservationProxy getRTXVelocityObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_IGNSSObservationProxy_getRTXVelocityObservation(IGNSSObservationProxy.GetHandle(iObj));
    IRTXVelocityObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IRTXVelocityObservationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IGroundCoordinateObservationProxy getGroundCoordinateObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_IGNSSObservationProxy_getGroundCoordinateObservation(IGNSSObservationProxy.GetHandle(iObj));
    IGroundCoordinateObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IGroundCoordinateObservationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IGroundPrecisionObservationProxy getGroundPrecisionObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_IGNSSObservationProxy_getGroundPrecisionObservation(IGNSSObservationProxy.GetHandle(iObj));
    IGroundPrecisionObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IGroundPrecisionObservationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IIMUAlignmentStatusObservationProxy getIMUAlignmentStatusObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_IGNSSObservationProxy_getIMUAlignmentStatusObservation(IGNSSObservationProxy.GetHandle(iObj));
    IIMUAlignmentStatusObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IIMUAlignmentStatusObservationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IGNSSTiltObservationProxy getGNSSTiltObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_IGNSSObservationProxy_getGNSSTiltObservation(IGNSSObservationProxy.GetHandle(iObj));
    IGNSSTiltObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IGNSSTiltObservationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ITiltPrecisionObservationProxy getTiltPrecisionObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_IGNSSObservationProxy_getTiltPrecisionObservation(IGNSSObservationProxy.GetHandle(iObj));
    ITiltPrecisionObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new ITiltPrecisionObservationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IMagneticDisturbanceObservationProxy getMagneticDisturbanceObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_IGNSSObservationProxy_getMagneticDisturbanceObservation(IGNSSObservationProxy.GetHandle(iObj));
    IMagneticDisturbanceObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IMagneticDisturbanceObservationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IVelocityObservationProxy getVelocityObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_IGNSSObservationProxy_getVelocityObservation(IGNSSObservationProxy.GetHandle(iObj));
    IVelocityObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IVelocityObservationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IVCVObservationProxy getVCVObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_IGNSSObservationProxy_getVCVObservation(IGNSSObservationProxy.GetHandle(iObj));
    IVCVObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IVCVObservationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IRatioAtInitializationObservationProxy getRatioAtInitializationObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_IGNSSObservationProxy_getRatioAtInitializationObservation(IGNSSObservationProxy.GetHandle(iObj));
    IRatioAtInitializationObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IRatioAtInitializationObservationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IPositionSigmaObservationProxy getPositionSigmaObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_IGNSSObservationProxy_getPositionSigmaObservation(IGNSSObservationProxy.GetHandle(iObj));
    IPositionSigmaObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IPositionSigmaObservationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// This is the last getter in the same pattern. A new accessor needs its own NativeGnss entry
  /// point plus the same null-handle, zero-pointer and pending-exception steps.
  /// </summary>
  public static IGeoidUndulationObservationProxy getGeoidUndulationObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_IGNSSObservationProxy_getGeoidUndulationObservation(IGNSSObservationProxy.GetHandle(iObj));
    IGeoidUndulationObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IGeoidUndulationObservationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
