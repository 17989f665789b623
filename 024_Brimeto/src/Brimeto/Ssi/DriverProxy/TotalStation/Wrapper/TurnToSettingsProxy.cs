/*
 * Wraps a native turn-to settings object behind a handle. It is built through SwigBootstrap from a
 * parameter and, optionally, a feature vector, and the native object is deleted on Dispose or
 * finalization only when this wrapper owns it. After every native call the wrapper checks
 * SwigBootstrap.PendingException and throws the taken exception when IsSafe is set, so native
 * errors surface right after the call that raised them.
 */
using System;
using System.Runtime.InteropServices;
using AutolockCalibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using AutolockCalibration;

public class TurnToSettingsProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object; it is cleared before the delete call so the
  /// object is never deleted twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal TurnToSettingsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(TurnToSettingsProxy obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TurnToSettingsProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Once disposed the handle is zero, so later calls, including the finalizer's, skip deletion
      // entirely.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_TurnToSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Equality is identity of the native pointer: two wrappers over the same native object compare
  /// equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is TurnToSettingsProxy) {
      equal = (((TurnToSettingsProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    // The pointer is truncated to int; equal handles still give equal hashes, matching Equals.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public TurnToSettingsProxy(ITurnToParameterProxy parameter) : this(SwigBootstrap.new_TurnToSettingsProxy__SWIG_0(ITurnToParameterProxy.getCPtr(parameter)), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public TurnToSettingsProxy(ITurnToParameterProxy parameter, TurnToFeatureVector features) : this(SwigBootstrap.new_TurnToSettingsProxy__SWIG_1(ITurnToParameterProxy.getCPtr(parameter), TurnToFeatureVector.GetFeatureHandle(features)), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual ITurnToParameterProxy getParameter() {
    // Wrapped without ownership, so disposing the returned parameter never deletes the native
    // object it points to.
    ITurnToParameterProxy ret = new ITurnToParameterProxy(SwigBootstrap.TurnToSettingsProxy_getParameter(swigCPtr), false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public TurnToFeatureVector getFeatures() {
    // Wrapped with ownership, so the returned vector deletes its native object when disposed or
    // finalized.
    TurnToFeatureVector ret = new TurnToFeatureVector(SwigBootstrap.TurnToSettingsProxy_getFeatures(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

}

}
