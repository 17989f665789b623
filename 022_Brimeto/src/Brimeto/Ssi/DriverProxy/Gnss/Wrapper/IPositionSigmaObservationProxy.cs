/*
 * Wraps a native sigma-position observation, a subtype of the GNSS observation wrapper, and
 * exposes read-only numbers: north, east and height sigmas, north-east covariance, semi-major and
 * semi-minor axes, and orientation. The base class is given a pointer converted by a native
 * upcast, while this class keeps the original derived pointer for its own calls. Each getter calls
 * native code and then rethrows any pending native exception before returning. Dispose deletes the
 * owned native object, clears its own pointer and then calls base.Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/**
 * The sigma position.
 */
public class IPositionSigmaObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer may differ from cPtr, so each class keeps the pointer that matches its
  /// native type.
  /// </summary>
  internal IPositionSigmaObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_IPositionSigmaObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IPositionSigmaObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPositionSigmaObservationProxy() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is inherited and is cleared here before base.Dispose runs, so deletion
  /// happens through the derived destructor.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IPositionSigmaObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is IPositionSigmaObservationProxy) {
      // Compares the derived pointers, so two wrappers of the same native object are equal; any
      // other type gives false.
      equal = (((IPositionSigmaObservationProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    } else if (obj == null) {
      equal = false;
    }
    return equal;
  }

  public override int GetHashCode() {
    // Equal handles give equal hashes, which keeps this consistent with Equals.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getSigmaNorth() {
    // The value is read first and a pending native error is checked afterwards; when one is
    // pending, the value is discarded.
    double ret = NativeGnss.CSharp_IPositionSigmaObservationProxy_getSigmaNorth(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getSigmaEast() {
    double ret = NativeGnss.CSharp_IPositionSigmaObservationProxy_getSigmaEast(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getSigmaHeight() {
    double ret = NativeGnss.CSharp_IPositionSigmaObservationProxy_getSigmaHeight(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The same read-then-check pattern applies to every getter below.
  /// </summary>
  public virtual double getCovarianceNE() {
    double ret = NativeGnss.CSharp_IPositionSigmaObservationProxy_getCovarianceNE(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getSemiMajorAxis() {
    double ret = NativeGnss.CSharp_IPositionSigmaObservationProxy_getSemiMajorAxis(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getSemiMinorAxis() {
    double ret = NativeGnss.CSharp_IPositionSigmaObservationProxy_getSemiMinorAxis(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getOrientation() {
    double ret = NativeGnss.CSharp_IPositionSigmaObservationProxy_getOrientation(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
