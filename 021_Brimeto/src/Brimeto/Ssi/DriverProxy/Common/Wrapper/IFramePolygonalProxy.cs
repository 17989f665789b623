namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IFramePolygonalProxy : IFrameProxy {
  private HandleRef swigCPtr;

  public IFramePolygonalProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IFramePolygonalProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFramePolygonalProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFramePolygonalProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IFramePolygonalProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual HaVaAnglesVector getVertexList() {
    // The list wrapper doesn't own its native vector, so disposing it deletes nothing; a zero
    // pointer gives null.
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFramePolygonalProxy_getVertexList(swigCPtr);
    HaVaAnglesVector ret = (cPtr == IntPtr.Zero) ? null : new HaVaAnglesVector(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setVertexList(HaVaAnglesVector vertexList) {
    // A null vertexList is passed as a zero handle rather than rejected here.
    BrimetoSsiCommonPINVOKE.IFramePolygonalProxy_setVertexList(swigCPtr, HaVaAnglesVector.getCPtr(vertexList));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
