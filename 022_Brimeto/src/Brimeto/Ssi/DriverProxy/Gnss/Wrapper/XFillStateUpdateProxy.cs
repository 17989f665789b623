/*
 * Holds a native object carrying a fill state, with the same ownership and disposal rules as the
 * RTX variant. Construction and getState both rethrow any pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class XFillStateUpdateProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object. It is true for objects made through the
  /// public constructor.
  /// </summary>
  protected bool swigCMemOwn;

  internal XFillStateUpdateProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(XFillStateUpdateProxy obj) {
    if ((obj != null)) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~XFillStateUpdateProxy() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps the finalizer and an explicit call from deleting the object twice.
  /// SuppressFinalize runs even when the handle is already zero.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if ((swigCPtr.Handle != IntPtr.Zero)) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AntennaBridge.NativeGnss.CSharp_delete_XFillStateUpdateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Two wrappers are equal when they point at the same native address, whatever their ownership.
  /// </summary>
  public override bool Equals(object obj) {
    if (!(obj is XFillStateUpdateProxy)) {
      return false;
    }
    return (((((XFillStateUpdateProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64()) ? true : false));
  }

  public override int GetHashCode() {
    return (int)(swigCPtr.Handle.ToInt64());
  }

  public XFillStateUpdateProxy(XFillStateProxy state)
    : this(AntennaBridge.NativeGnss.CSharp_new_XFillStateUpdateProxy((int)state), true) {
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) {
      throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    }
  }

  /// <summary>
  /// Reads the native state as an int and casts it back to the enum, then throws any exception that
  /// call left pending.
  /// </summary>
  public XFillStateProxy getState() {
    XFillStateProxy ret = (XFillStateProxy)(AntennaBridge.NativeGnss.CSharp_XFillStateUpdateProxy_getState(swigCPtr));
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) {
      throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    }
    return ret;
  }
}
}
