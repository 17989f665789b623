/*
 * Wraps a native satellite object behind a managed handle, so that each getter calls a matching
 * entry point in AntennaBridge.NativeGnss and then rethrows any exception the native side left
 * pending. The constructor records the raw pointer and whether this wrapper owns it. Dispose,
 * which the finalizer also reaches, deletes the native object only when the wrapper owns it, then
 * zeroes the pointer so later calls do nothing. Equality and hashing follow the native address
 * rather than the managed instance. clone wraps the pointer returned by the native clone call and
 * takes ownership of it.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;

public class ISatelliteProxy : IDisposable {
  /// <summary>
  /// The native pointer, paired with this wrapper as its managed owner so the wrapper stays
  /// reachable while a native call uses it. Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. It is cleared before the delete
  /// call, and the pointer is zeroed, so a second Dispose skips deletion.
  /// </summary>
  protected bool swigCMemOwn;

  internal ISatelliteProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ISatelliteProxy obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AntennaBridge.NativeGnss.CSharp_delete_ISatelliteProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed even when nothing was freed, because after an explicit Dispose
      // the finalizer has nothing left to do.
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    // Compares native addresses only. Once disposed, both handles are zero, so any two disposed
    // wrappers compare equal.
    return (obj is ISatelliteProxy) && ((ISatelliteProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    // The native address is cast to int, which keeps the hash consistent with Equals.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getAzimuth() {
    double ret = AntennaBridge.NativeGnss.CSharp_ISatelliteProxy_getAzimuth(swigCPtr);
    // Native errors are stored as pending rather than thrown across the boundary. They are raised
    // here after the call returns, and the value already read is then discarded.
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getElevation() {
    double ret = AntennaBridge.NativeGnss.CSharp_ISatelliteProxy_getElevation(swigCPtr);
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool getEnabled() {
    bool ret = AntennaBridge.NativeGnss.CSharp_ISatelliteProxy_getEnabled(swigCPtr);
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int getNumber() {
    int ret = AntennaBridge.NativeGnss.CSharp_ISatelliteProxy_getNumber(swigCPtr);
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual SatelliteTypeProxy getSatelliteType() {
    // The native integer is cast straight to the enum, with no check that it names a defined
    // member.
    SatelliteTypeProxy ret = (SatelliteTypeProxy)AntennaBridge.NativeGnss.CSharp_ISatelliteProxy_getSatelliteType(swigCPtr);
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual bool getUsed() {
    bool ret = AntennaBridge.NativeGnss.CSharp_ISatelliteProxy_getUsed(swigCPtr);
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getSNR1() {
    double ret = AntennaBridge.NativeGnss.CSharp_ISatelliteProxy_getSNR1(swigCPtr);
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getSNR2() {
    double ret = AntennaBridge.NativeGnss.CSharp_ISatelliteProxy_getSNR2(swigCPtr);
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual char getSatelliteTypeChar() {
    char ret = AntennaBridge.NativeGnss.CSharp_ISatelliteProxy_getSatelliteTypeChar(swigCPtr);
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getSNR2C() {
    double ret = AntennaBridge.NativeGnss.CSharp_ISatelliteProxy_getSNR2C(swigCPtr);
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual double getSNR5() {
    double ret = AntennaBridge.NativeGnss.CSharp_ISatelliteProxy_getSNR5(swigCPtr);
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual ISatelliteProxy clone() {
    // The new wrapper is created with ownership, so disposing or finalizing it deletes the native
    // object it wraps.
    ISatelliteProxy ret = new ISatelliteProxy(AntennaBridge.NativeGnss.CSharp_ISatelliteProxy_clone(swigCPtr), true);
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
