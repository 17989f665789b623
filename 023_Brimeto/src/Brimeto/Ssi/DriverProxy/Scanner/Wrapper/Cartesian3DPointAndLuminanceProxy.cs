/*
 * Wraps a native point with x, y, z and a luminance byte, keeping its own native handle beside the
 * upcast one held by the base point wrapper. Dispose deletes the native object only when this
 * wrapper owns it, then calls the base Dispose.
 */
using System;
using System.Runtime.InteropServices;
using App.ScanResolution;

namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {

public class Cartesian3DPointAndLuminanceProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.Cartesian3DPointProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by the upcast binding, while this class stores the raw
  /// pointer for its own native calls.
  /// </summary>
  internal Cartesian3DPointAndLuminanceProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBindings.CSharp_Cartesian3DPointAndLuminanceProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(Cartesian3DPointAndLuminanceProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Cartesian3DPointAndLuminanceProxy() {
    Dispose();
  }

  override public void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The ownership flag is cleared before the delete, so a second Dispose, such as from the
          // finalizer, cannot free the object again.
          NativeBindings.CSharp_delete_Cartesian3DPointAndLuminanceProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is Cartesian3DPointAndLuminanceProxy)
      equal = (((Cartesian3DPointAndLuminanceProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public Cartesian3DPointAndLuminanceProxy(double x, double y, double z, byte luminance) : this(NativeBindings.CSharp_new_Cartesian3DPointAndLuminanceProxy(x, y, z, luminance), true) {
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
  }

}

}
