namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Gets and sets the motion state of a positioning parameter and lists the states the native side
/// reports as supported.
/// </summary>
public class IPositioningParameterMotionStateProxy : IPositioningParameterProxy {
  private HandleRef swigCPtr;

  internal IPositioningParameterMotionStateProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_IPositioningParameterMotionStateProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPositioningParameterMotionStateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPositioningParameterMotionStateProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IPositioningParameterMotionStateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Returns null when the native side gives no pointer. The vector is created with ownership
  /// false, so disposing it leaves the native list alone.
  /// </summary>
  public virtual MotionStateVector listSupportedMotionStates() {
    IntPtr cPtr = NativeGnss.CSharp_IPositioningParameterMotionStateProxy_listSupportedMotionStates(swigCPtr);
    MotionStateVector ret = (cPtr == IntPtr.Zero) ? null : new MotionStateVector(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual MotionStateProxy getState() {
    MotionStateProxy ret = (MotionStateProxy)NativeGnss.CSharp_IPositioningParameterMotionStateProxy_getState(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setState(MotionStateProxy state) {
    // The state is passed as an int. An error from native code surfaces through the pending
    // exception.
    NativeGnss.CSharp_IPositioningParameterMotionStateProxy_setState(swigCPtr, (int)state);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}

}
