/*
 * Wraps a native object that holds an RTX state value behind a managed class. The swigCPtr handle
 * and the swigCMemOwn flag decide whether Dispose or the finalizer deletes the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class XFillRTXStateUpdateProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper owns the native object and must delete it. The public constructor sets
  /// it to true.
  /// </summary>
  protected bool swigCMemOwn;

  internal XFillRTXStateUpdateProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, which lets callers pass null through to native code.
  /// </summary>
  internal static HandleRef GetCPtr(XFillRTXStateUpdateProxy obj) {
    if ((obj != null)) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~XFillRTXStateUpdateProxy() {
    Dispose();
  }

  /// <summary>
  /// Clears ownership before deleting, so a second call skips the delete. Zeroing the handle then
  /// makes later calls do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if ((swigCPtr.Handle != IntPtr.Zero)) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AntennaBridge.NativeGnss.CSharp_delete_XFillRTXStateUpdateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    if (!(obj is XFillRTXStateUpdateProxy)) {
      return false;
    }
    return (((((XFillRTXStateUpdateProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64()) ? true : false));
  }

  /// <summary>
  /// Keeps only the low 32 bits of the address; for example, 4294967312 becomes 16.
  /// </summary>
  public override int GetHashCode() {
    return (int)(swigCPtr.Handle.ToInt64());
  }

  /// <summary>
  /// Passes the enum to native code as an int, wraps the new object as owned, then throws any
  /// exception the native side reported.
  /// </summary>
  public XFillRTXStateUpdateProxy(XFillRTXStateProxy state)
    : this(AntennaBridge.NativeGnss.CSharp_new_XFillRTXStateUpdateProxy((int)state), true) {
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) {
      throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    }
  }

  public XFillRTXStateProxy getState() {
    XFillRTXStateProxy ret = (XFillRTXStateProxy)(AntennaBridge.NativeGnss.CSharp_XFillRTXStateUpdateProxy_getState(swigCPtr));
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) {
      throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    }
    return ret;
  }
}
}
