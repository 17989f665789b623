/*
 * Wraps a native panoramic capture parameter as a subtype of ICaptureParameterProxy. It keeps its
 * own pointer to the derived native object, while the base class receives the upcast pointer.
 * Dispose deletes the owned native object, then hands over to the base Dispose.
 */
using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

public class IPanoramicCaptureParameterProxy : ICaptureParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer and the same ownership flag, so base members address
  /// the base part of the same native object.
  /// </summary>
  internal IPanoramicCaptureParameterProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(VisionNative.IPanoramicCaptureParameterProxySwigUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IPanoramicCaptureParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPanoramicCaptureParameterProxy() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is the inherited flag, so clearing it here means the base Dispose sees it as
  /// already false.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          VisionNative.DeleteIPanoramicCaptureParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);  
      base.Dispose();
    }
  }
  
  /// <summary>
  /// Compares the derived pointer, not the upcast pointer held by the base class.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IPanoramicCaptureParameterProxy)
      equal = (((IPanoramicCaptureParameterProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }
  
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

}

}
