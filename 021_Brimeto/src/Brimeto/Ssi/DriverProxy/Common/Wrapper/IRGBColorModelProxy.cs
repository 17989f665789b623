/*
 * Wraps a native RGB color object in a managed class: each channel getter and setter forwards the
 * call through BrimetoSsiCommonPINVOKE and then rethrows any exception the native side left
 * pending. The constructor hands the base class an upcast pointer and keeps the original in its
 * own field for its own calls. Dispose calls the native delete only while this wrapper owns the
 * object, clears the pointer, then lets the base dispose. Equality and hashing compare native
 * addresses, not channel values.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRGBColorModelProxy : IColorProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the result of the upcast call, while swigCPtr keeps cPtr unchanged, so this
  /// class's native calls use the pointer it was given.
  /// </summary>
  public IRGBColorModelProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IRGBColorModelProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IRGBColorModelProxy obj) {
    // A null wrapper maps to a zero handle, so passing null to a native call sends a null pointer
    // instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer goes through Dispose, so release from the garbage collector follows the same
  /// ownership check as an explicit call.
  /// </summary>
  ~IRGBColorModelProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose, explicit or from the
          // finalizer, never deletes twice.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IRGBColorModelProxy(swigCPtr);
        }
        // The pointer is zeroed even when it was not owned, so later calls on this wrapper pass a
        // null handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      // The base releases its own upcast pointer only after this class has finished with its
      // pointer.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool result = false;
    if (!(obj is IRGBColorModelProxy)) {
      return result;
    }

    // Two wrappers over the same native object compare equal even if they are different managed
    // instances.
    return (((IRGBColorModelProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
  }

  public override int GetHashCode() {
    // On 64-bit, the cast keeps only the low 32 bits, but equal wrappers still share a hash
    // because they share an address.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual byte getRed() {
    byte ret = BrimetoSsiCommonPINVOKE.IRGBColorModelProxy_getRed(swigCPtr);
    // Native errors do not unwind into managed code; they are recorded as pending and thrown here
    // after the call returns.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setRed(byte red) {
    BrimetoSsiCommonPINVOKE.IRGBColorModelProxy_setRed(swigCPtr, red);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual byte getGreen() {
    byte ret = BrimetoSsiCommonPINVOKE.IRGBColorModelProxy_getGreen(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setGreen(byte green) {
    BrimetoSsiCommonPINVOKE.IRGBColorModelProxy_setGreen(swigCPtr, green);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual byte getBlue() {
    byte ret = BrimetoSsiCommonPINVOKE.IRGBColorModelProxy_getBlue(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setBlue(byte blue) {
    BrimetoSsiCommonPINVOKE.IRGBColorModelProxy_setBlue(swigCPtr, blue);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

} // namespace Brimeto.Ssi.DriverProxy.Common.Wrapper
