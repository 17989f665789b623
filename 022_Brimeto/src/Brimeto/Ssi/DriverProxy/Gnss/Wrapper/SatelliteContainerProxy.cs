/*
 * Wraps a native container of satellites, which can be created empty, from an ISatelliteVector, or
 * as a copy of another container. Every constructor produces a native object that this wrapper
 * owns. getSatellites hands back the container's vector as a wrapper that is not marked as owner.
 * Equality compares native pointers, and Dispose or the finalizer releases the owned container
 * once.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;

public class SatelliteContainerProxy : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef blg;
  protected bool swigCMemOwn;

  /// <summary>
  /// Two wrappers are equal when they point at the same native container, not when their satellites
  /// match. Disposed wrappers all compare equal because their handles are zero.
  /// </summary>
  public override bool Equals(object obj) {
		bool equals = false;
		if (obj is SatelliteContainerProxy) {
			IntPtr intp = ((SatelliteContainerProxy)obj).blg.Handle;
			equals = (blg.Handle.ToInt64() == intp.ToInt64());
		}
		return equals;
	}

	/// <summary>
	/// The pointer is truncated to int, so wrappers that are equal under Equals always hash alike.
	/// </summary>
	public override int GetHashCode() {
		return (int)blg.Handle.ToInt64();
	}

  internal SatelliteContainerProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    blg = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetCPtr(SatelliteContainerProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.blg;
  }

  ~SatelliteContainerProxy() {
    Dispose();
  }

  /// <summary>
  /// Clearing ownership before the native delete and zeroing the handle afterwards make a second
  /// Dispose, or a later finalizer run, skip the delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(blg.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::AntennaBridge.NativeGnss.CSharp_delete_SatelliteContainerProxy(blg);
        }
        blg = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public SatelliteContainerProxy() : this(global::AntennaBridge.NativeGnss.CSharp_new_SatelliteContainerProxy__SWIG_0(), true) {
    if (global::AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw global::AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// The vector is passed as its native handle. A null argument reaches native code as a zero
  /// pointer through GetCPtr.
  /// </summary>
  public SatelliteContainerProxy(ISatelliteVector satellites) : this(global::AntennaBridge.NativeGnss.CSharp_new_SatelliteContainerProxy__SWIG_1(ISatelliteVector.GetCPtr(satellites)), true) {
    if (global::AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw global::AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
  }

  public ISatelliteVector getSatellites() {
    // Passes false as the ownership flag, the flag that in these wrappers stops Dispose from
    // calling the native delete. The returned wrapper therefore refers to memory it does not
    // release.
    ISatelliteVector ret = new ISatelliteVector(global::AntennaBridge.NativeGnss.CSharp_SatelliteContainerProxy_getSatellites(blg), false);
    if (global::AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw global::AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Copies by passing the other container's handle to a separate native constructor. The copy is
  /// owned by the new wrapper, so disposing either wrapper does not affect the other's handle.
  /// </summary>
  public SatelliteContainerProxy(SatelliteContainerProxy copyMe) : this(global::AntennaBridge.NativeGnss.CSharp_new_SatelliteContainerProxy__SWIG_2(SatelliteContainerProxy.GetCPtr(copyMe)), true) {
    if (global::AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw global::AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
  }

}

}
