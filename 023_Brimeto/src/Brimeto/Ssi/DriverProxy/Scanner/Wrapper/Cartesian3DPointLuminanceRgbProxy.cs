/*
 * Wraps a native point with x, y, z, luminance and RGB color, built on the luminance point wrapper
 * in the same way that wrapper is built on the plain point. Each level holds its own handle from
 * the upcast chain, and Dispose releases this level first and then calls the parent's Dispose. The
 * color can be given as three bytes or as an RGB color model wrapper.
 */
using System;
using System.Runtime.InteropServices;
using App.ScanResolution;

namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {

public class Cartesian3DPointLuminanceRgbProxy : Cartesian3DPointAndLuminanceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// cPtr is upcast before it reaches the parent, which upcasts it again for its own base, so each
  /// level keeps a pointer of its own type.
  /// </summary>
  internal Cartesian3DPointLuminanceRgbProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBindings.CSharp_Cartesian3DPointLuminanceRgbProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(Cartesian3DPointLuminanceRgbProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Cartesian3DPointLuminanceRgbProxy() {
    Dispose();
  }

  override public void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBindings.CSharp_delete_Cartesian3DPointLuminanceRgbProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is Cartesian3DPointLuminanceRgbProxy)
      equal = (((Cartesian3DPointLuminanceRgbProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public Cartesian3DPointLuminanceRgbProxy(double x, double y, double z, byte luminance, byte red, byte green, byte blue) : this(NativeBindings.CSharp_new_Cartesian3DPointLuminanceRgbProxy__SWIG_0(x, y, z, luminance, red, green, blue), true) {
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
  }

  /// <summary>
  /// Only the raw pointer of rgbColorModel is passed; the ownership flag set here applies to the
  /// new native point, not to the color model.
  /// </summary>
  public Cartesian3DPointLuminanceRgbProxy(double x, double y, double z, byte luminance, Brimeto.Ssi.DriverProxy.Common.Wrapper.IRGBColorModelProxy rgbColorModel) : this(NativeBindings.CSharp_new_Cartesian3DPointLuminanceRgbProxy__SWIG_1(x, y, z, luminance, Brimeto.Ssi.DriverProxy.Common.Wrapper.IRGBColorModelProxy.getCPtr(rgbColorModel)), true) {
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
  }

}

}
