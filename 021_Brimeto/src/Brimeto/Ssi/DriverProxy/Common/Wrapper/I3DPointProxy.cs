/*
 * Extends the 2D point wrapper to a native 3D point that keeps two pointers: the 3D pointer in its
 * own private field and an upcast pointer handed to the base class. Dispose deletes through the 3D
 * pointer when owned and then calls the base Dispose. The static getters turn the 3D pointer into
 * Cartesian or spherical non-owning proxies.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class I3DPointProxy : I2DPointProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base stores the upcast pointer, so I2DPointProxy.getCPtr and I3DPointProxy.getCPtr of one
  /// object can return different handles.
  /// </summary>
  public I3DPointProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.I3DPointProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(I3DPointProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~I3DPointProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the shared ownership flag here makes the base Dispose at the end only zero
          // its own handle, so the native object is deleted once.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_I3DPointProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is I3DPointProxy) {
      // Only the 3D pointers are compared, and the other object must itself be an I3DPointProxy.
      equal = (((I3DPointProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public static Cartesian3DPointProxy getCartesian3DPoint(I3DPointProxy i3dPoint) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.I3DPointProxy_getCartesian3DPoint(I3DPointProxy.getCPtr(i3dPoint));
    Cartesian3DPointProxy ret = (cPtr == IntPtr.Zero) ? null : new Cartesian3DPointProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Spherical3DPointProxy getSpherical3DPoint(I3DPointProxy i3dPoint) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.I3DPointProxy_getSpherical3DPoint(I3DPointProxy.getCPtr(i3dPoint));
    Spherical3DPointProxy ret = (cPtr == IntPtr.Zero) ? null : new Spherical3DPointProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public I3DPointProxy() : this(BrimetoSsiCommonPINVOKE.new_I3DPointProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
