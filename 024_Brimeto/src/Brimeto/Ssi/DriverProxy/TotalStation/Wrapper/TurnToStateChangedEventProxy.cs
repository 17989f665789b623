/*
 * Wraps a native event that holds a turn-to state. The event is created from an enum value passed
 * across as int and read back with getTurnToState. Handle ownership, idempotent disposal and the
 * pending-exception check after each native call follow the same pattern as the other proxies.
 */
using System;
using System.Runtime.InteropServices;
using AutolockCalibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using AutolockCalibration;

public class TurnToStateChangedEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TurnToStateChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(TurnToStateChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TurnToStateChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native event; the flag is cleared first so a repeated
        // Dispose cannot delete it again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_TurnToStateChangedEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is TurnToStateChangedEventProxy) {
      equal = (((TurnToStateChangedEventProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The enum crosses into native code as its int value.
  /// </summary>
  public TurnToStateChangedEventProxy(TurnToStateProxy turntostate) : this(SwigBootstrap.new_TurnToStateChangedEventProxy((int)turntostate), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual TurnToStateProxy getTurnToState() {
    // The native int is cast back to the enum; C# does not check the cast, so a value with no
    // named member still returns without error.
    TurnToStateProxy ret = (TurnToStateProxy)SwigBootstrap.TurnToStateChangedEventProxy_getTurnToState(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

}

}
