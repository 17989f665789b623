/*
 * Wraps a native tilt-changed event object behind a managed pointer, built either from a
 * LevelTiltProxy or by copying another event proxy. Every native call goes through SwigBootstrap.
 * After each call, if PendingException.IsSafe reports true, the pending exception is taken and
 * thrown. The native object is deleted only if the ownership flag given at construction is set,
 * and Dispose or the finalizer releases it at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using AutolockCalibration;

public class TiltChangedEventProxy : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call that uses the pointer is running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TiltChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(TiltChangedEventProxy obj) {
    // A null proxy maps to a zero handle, so native code receives a null pointer for it.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TiltChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a second Dispose, including the finalizer's
          // call, cannot delete the object again.
          swigCMemOwn = false;
          SwigBootstrap.delete_TiltChangedEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(Object obj) {
    bool equal = false;
    if (obj is TiltChangedEventProxy)
      equal = (((TiltChangedEventProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }
  
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public TiltChangedEventProxy(LevelTiltProxy tilt) : this(SwigBootstrap.new_TiltChangedEventProxy(LevelTiltProxy.GetCPtr(tilt)), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public LevelTiltProxy getTilt() {
    // The returned tilt wrapper is built with true, the same flag this class's own constructors
    // use for native objects they own.
    LevelTiltProxy ret = new LevelTiltProxy(SwigBootstrap.TiltChangedEventProxy_getTilt(swigCPtr), true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// A null copyMe reaches the native copy constructor as a zero pointer.
  /// </summary>
  public TiltChangedEventProxy(TiltChangedEventProxy copyMe) : this(SwigBootstrap.new_TiltChangedEventProxy__SWIG_1(TiltChangedEventProxy.GetCPtr(copyMe)), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

}

}
