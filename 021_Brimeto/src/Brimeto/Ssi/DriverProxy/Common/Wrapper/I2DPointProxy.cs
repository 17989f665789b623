/*
 * Wraps a native 2D point behind a HandleRef, with a flag saying whether this wrapper owns the
 * native object. The default constructor creates and owns a new native point, while the pointer
 * constructor adopts one with the caller's choice. Dispose runs explicitly or from the finalizer,
 * deletes only when owned, then zeroes the handle. The static getters wrap each non-zero native
 * result as a non-owning proxy and rethrow any exception the native call left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class I2DPointProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public I2DPointProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(I2DPointProxy obj) {
    // A null proxy becomes a zero handle, so the static getters can pass null through to native
    // code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~I2DPointProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete and zeroing the handle below make a second Dispose
          // call a no-op.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_I2DPointProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is I2DPointProxy) {
      equal = (((I2DPointProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    // Two wrappers of one native pointer are equal and hash alike; in an unchecked context a
    // handle of 0x100000002 keeps only its low 32 bits and hashes to 2.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public static Cartesian2DPointProxy getCartesian2DPoint(I2DPointProxy i2dPoint) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.I2DPointProxy_getCartesian2DPoint(I2DPointProxy.getCPtr(i2dPoint));
    // Passing false means disposing the returned proxy never deletes the native object it points
    // to.
    Cartesian2DPointProxy ret = (cPtr == IntPtr.Zero) ? null : new Cartesian2DPointProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILuminanceProxy getLuminance(I2DPointProxy i2dPoint) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.I2DPointProxy_getLuminance(I2DPointProxy.getCPtr(i2dPoint));
    ILuminanceProxy ret = (cPtr == IntPtr.Zero) ? null : new ILuminanceProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IColorProxy getColor(I2DPointProxy i2dPoint) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.I2DPointProxy_getColor(I2DPointProxy.getCPtr(i2dPoint));
    IColorProxy ret = (cPtr == IntPtr.Zero) ? null : new IColorProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public I2DPointProxy() : this(BrimetoSsiCommonPINVOKE.new_I2DPointProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
