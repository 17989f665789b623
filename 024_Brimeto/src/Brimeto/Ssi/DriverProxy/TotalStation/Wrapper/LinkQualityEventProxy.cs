/*
 * Holds one integer link quality in a native object, set by the constructor and read back through
 * getQuality. The handle, ownership flag and Dispose follow the same pattern as the other proxies:
 * native memory is deleted only when this wrapper created it.
 */
using System;
using System.Runtime.InteropServices;
using AutolockCalibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

/** @brief
Stores the link quality
*/
/// <summary>
///  @brief Stores the link quality
/// </summary>
public class LinkQualityEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LinkQualityEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(LinkQualityEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LinkQualityEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means already disposed, so a second call, including the finalizer after an
      // explicit Dispose, does nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_LinkQualityEventProxy(swigCPtr);
        }

        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    return (obj is LinkQualityEventProxy) && swigCPtr.Handle.ToInt64() == ((LinkQualityEventProxy)obj).swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public LinkQualityEventProxy(int quality) : this(SwigBootstrap.new_LinkQualityEventProxy(quality), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public int getQuality() {
    int ret = SwigBootstrap.LinkQualityEventProxy_getQuality(swigCPtr);
    // If the native getter recorded an error, it is thrown here and ret is never returned.
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

}

}
