/*
 * Wraps a native event that carries one TiltStateProxy value. The value crosses to and from native
 * code as an int cast to or from the enum. After each native call, a pending exception is thrown
 * when PendingException.IsSafe reports true. Dispose deletes the native event only when this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using AutolockCalibration;

public class TiltStateChangedEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TiltStateChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps the wrapper alive for the duration of any native call made with it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(TiltStateChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TiltStateChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so that a repeated Dispose or the finalizer
          // never deletes twice.
          swigCMemOwn = false;
          SwigBootstrap.delete_TiltStateChangedEventProxy(swigCPtr);
        }
        // A zero handle makes every later Dispose skip the delete branch.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(Object obj) {
    bool equal = false;
    if (obj is TiltStateChangedEventProxy)
      equal = (((TiltStateChangedEventProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }
  
  public override int GetHashCode() {
    // Only the low 32 bits of the handle are kept: a handle of 0x100000010 hashes to 16. Equal
    // handles still give equal hash codes, as Equals requires.
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The enum is passed as its int value, so a value that is not a named member goes through
  /// unchanged.
  /// </summary>
  public TiltStateChangedEventProxy(TiltStateProxy state) : this(SwigBootstrap.new_TiltStateChangedEventProxy((int)state), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public TiltStateProxy getTiltState() {
    TiltStateProxy ret = (TiltStateProxy)SwigBootstrap.TiltStateChangedEventProxy_getTiltState(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

}

}
