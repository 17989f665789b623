/*
 * Wraps a native object that holds one RTX initialization state, built from that state and read
 * back with getState. Equality and hashing use the native pointer, so two wrappers of the same
 * native object are equal. An owned native object is deleted once, by Dispose or the finalizer.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;

public class RTXInitializationStateUpdateProxy : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef blf;
  protected bool swigCMemOwn;

  /// <summary>
  /// Only another wrapper of this exact class can be equal; null or any other type gives false. Two
  /// disposed wrappers both hold a zero handle and so compare equal.
  /// </summary>
  public override bool Equals(object obj) {
		bool equals = false;
		if (obj is RTXInitializationStateUpdateProxy) {
			IntPtr intp = ((RTXInitializationStateUpdateProxy)obj).blf.Handle;
			equals = (blf.Handle.ToInt64() == intp.ToInt64());
		}
		return equals;
	}

	/// <summary>
	/// Truncates the 64-bit pointer value to int, which keeps the hash consistent with Equals,
	/// since equal pointers give equal hashes.
	/// </summary>
	public override int GetHashCode() {
		return (int)blf.Handle.ToInt64();
	}

  internal RTXInitializationStateUpdateProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    blf = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetCPtr(RTXInitializationStateUpdateProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.blf;
  }

  ~RTXInitializationStateUpdateProxy() {
    Dispose();
  }

  /// <summary>
  /// Under the lock, the native delete runs only while the handle is non-zero and ownership is
  /// still set.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(blf.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::AntennaBridge.NativeGnss.CSharp_delete_RTXInitializationStateUpdateProxy(blf);
        }
        blf = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The enum value crosses to native code as its underlying int, and the new native object is
  /// owned by this wrapper.
  /// </summary>
  public RTXInitializationStateUpdateProxy(RTXInitializationStateProxy state) : this(global::AntennaBridge.NativeGnss.CSharp_new_RTXInitializationStateUpdateProxy((int)state), true) {
    if (global::AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw global::AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
  }

  public RTXInitializationStateProxy getState() {
    int ret = global::AntennaBridge.NativeGnss.CSharp_RTXInitializationStateUpdateProxy_getState(blf);
    if (global::AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw global::AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    // The int from native code is cast back to the enum without validation.
    return (RTXInitializationStateProxy)ret;
  }

}

}
