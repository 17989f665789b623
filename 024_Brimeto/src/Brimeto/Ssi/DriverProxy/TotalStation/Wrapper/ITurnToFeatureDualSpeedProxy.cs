/*
 * Wraps a native dual-speed turn-to feature as a subclass of ITurnToFeatureProxy, adding separate
 * vertical and horizontal angle speeds and a read-only maximum speed. The base class receives the
 * pointer converted by ITurnToFeatureDualSpeedProxy_SWIGUpcast while this class keeps the original
 * pointer, and each accessor checks SwigBootstrap.PendingException after its native call.
 */
using System;
using System.Runtime.InteropServices;
using AutolockCalibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ITurnToFeatureDualSpeedProxy : ITurnToFeatureProxy {
  /// <summary>
  /// Holds the pointer as given to the constructor, which may differ from the base-class pointer
  /// after upcasting; this class's accessors and its delete use this one.
  /// </summary>
  private HandleRef swigCPtr;
  
  internal ITurnToFeatureDualSpeedProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.ITurnToFeatureDualSpeedProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef GetHandleRef(ITurnToFeatureDualSpeedProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~ITurnToFeatureDualSpeedProxy() {
    Dispose();
  }
  
  public override void Dispose() {
    lock(this)
    {
      if(swigCPtr.Handle != IntPtr.Zero)
      {
        if (swigCMemOwn)
        {
          // swigCMemOwn is the inherited field, so base.Dispose below runs with it already false
          // once the native object has been deleted here.
          swigCMemOwn = false;
          SwigBootstrap.delete_ITurnToFeatureDualSpeedProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base proxy is disposed last, after this class has deleted the native object and zeroed
      // its own handle.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
      bool equal = false;
      if (obj is ITurnToFeatureDualSpeedProxy) 
          equal = (((ITurnToFeatureDualSpeedProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
      return equal;
  }

  public override int GetHashCode() {
      return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getVerticalAngleSpeed() {
    double ret = SwigBootstrap.ITurnToFeatureDualSpeedProxy_getVerticalAngleSpeed(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setVerticalAngleSpeed(double verticalAngleSpeed) {
    SwigBootstrap.ITurnToFeatureDualSpeedProxy_setVerticalAngleSpeed(swigCPtr, verticalAngleSpeed);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual double getHorizontalAngleSpeed() {
    double ret = SwigBootstrap.ITurnToFeatureDualSpeedProxy_getHorizontalAngleSpeed(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setHorizontalAngleSpeed(double horizontalAngleSpeed) {
    SwigBootstrap.ITurnToFeatureDualSpeedProxy_setHorizontalAngleSpeed(swigCPtr, horizontalAngleSpeed);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual double getMaximumSpeed() {
    double ret = SwigBootstrap.ITurnToFeatureDualSpeedProxy_getMaximumSpeed(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

}

}
