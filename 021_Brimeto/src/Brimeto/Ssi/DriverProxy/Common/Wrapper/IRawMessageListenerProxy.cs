/*
 * Lets managed subclasses receive raw messages from native code. The default constructor creates a
 * native listener and registers one static callback delegate with it. It also records the instance
 * in a static table keyed by its native pointer, but only when SwigDerivedClassHasMethod finds
 * onRawMessageUpdate(int, byte[]) on it. When native code calls back, the static handler copies
 * the payload into a managed array, finds the instance under the table lock and forwards the
 * message type and bytes. The table holds weak handles, so it does not keep listeners alive.
 * Dispose deletes an owned native object and removes its entry.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public partial class IRawMessageListenerProxy : IDisposable {
  /// <summary>
  /// Native code passes its own object pointer, the message type and a bundle holding a data
  /// pointer and a byte count.
  /// </summary>
  public delegate void SwigDelegateIRawMessageListenerProxy_0(IntPtr intPtr, int type, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle data);

  /*********************************************
   *
   *    FIELDS
   *
   ********************************************/


  private static SwigDelegateIRawMessageListenerProxy_0 swigDelegate0 = new SwigDelegateIRawMessageListenerProxy_0(SwigDirectorOnRawMessageUpdate);

  /// <summary>
  /// These must match the parameter types of onRawMessageUpdate exactly, or the override check
  /// fails and no callbacks reach the instance.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(int), typeof(byte[]) };

  /// <summary>
  /// Shared by every instance and accessed only under a lock on itself; values are weak handles, so
  /// their Target becomes null after collection.
  /// </summary>
  private static Dictionary<global::System.IntPtr, GCHandle> swigInstances = new Dictionary<global::System.IntPtr, GCHandle>();

  private HandleRef swigCPtr;
  private GCHandle swigGCHandle;

  protected bool swigCMemOwn;

  /// <summary>
  /// This constructor does not connect the callback, so a wrapper built from an existing pointer
  /// gets no message callbacks routed to it.
  /// </summary>
  public IRawMessageListenerProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }


  /*********************************************
   *
   *    PUBLIC METHODS
   *
   ********************************************/

  public static HandleRef getCPtr(IRawMessageListenerProxy obj)
  {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRawMessageListenerProxy()
  {
    Dispose();
  }

  public virtual void Dispose()
  {
    lock(this)
    {
      if (swigCPtr.Handle != IntPtr.Zero)
      {
        if (swigCMemOwn)
        {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IRawMessageListenerProxy(swigCPtr);
          // Removal happens only on the owned path and must come before the pointer is zeroed
          // below, because the entry is keyed by that pointer.
          SwigDirectorRemove();
        }

        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj)
  {
    bool result = false;
    if (!(obj is IRawMessageListenerProxy)) {
      return result;
    }

    return (((IRawMessageListenerProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
  }

  public override int GetHashCode()
  {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /*********************************************
   *
   *    CONTRUCTORS
   *
   ********************************************/

  public IRawMessageListenerProxy() : this(BrimetoSsiCommonPINVOKE.new_IRawMessageListenerProxy(), true)
  {
    // If native construction left an exception pending, it is thrown before SwigDirectorConnect,
    // so nothing is registered.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending)
    {
      throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }

    SwigDirectorConnect();
  }

  /*********************************************
   *
   *    PRIVATE METHODS
   *
   ********************************************/

  private void SwigDirectorConnect()
  {
    // A weak handle lets the listener be collected while it is still listed in the table.
    swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    if (SwigDerivedClassHasMethod("onRawMessageUpdate", swigMethodTypes0))
    {
      lock (swigInstances) 
      {
        // Dictionary.Add throws if this native pointer already has an entry.
        swigInstances.Add(swigCPtr.Handle, swigGCHandle);
      }
    }

    // The callback is connected whether or not an entry was added; instances without an entry have
    // their callbacks dropped in the handler.
    BrimetoSsiCommonPINVOKE.IRawMessageListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorRemove()
  {
    lock (swigInstances) 
    {
      swigInstances.Remove(swigCPtr.Handle);
    }
  }

  /// <summary>
  /// Static, and held in a static field, so the delegate native code calls stays reachable
  /// independently of any listener's lifetime.
  /// </summary>
  private static void SwigDirectorOnRawMessageUpdate(global::System.IntPtr intPtr, int type, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle data) {
    byte[] dataArray = null;
    GCHandle swigGCHandle = new GCHandle();
    lock (swigInstances)
    {
      // Exactly _size bytes are copied, for example a size of 4 yields a 4-byte array, and the
      // copy is made even if the callback is then dropped.
      dataArray = new byte[(int) data._size];
      Marshal.Copy(data._array, dataArray, 0, (int) data._size);

      // Native code calls back with its own pointer; an entry exists only for instances whose type
      // overrides onRawMessageUpdate, so a pointer with no entry is ignored here.
      if (!swigInstances.TryGetValue(intPtr, out swigGCHandle))
      {
        return;
      }
      // Target is null once the listener has been collected, in which case the message is dropped.
      IRawMessageListenerProxy listener = (IRawMessageListenerProxy)swigGCHandle.Target;
      if (listener != null)
      {
        // This runs while the table lock is held, so other threads that construct or dispose
        // listeners wait until it returns.
        listener.onRawMessageUpdate(type, dataArray);
      }
    }
  }
}
} // namespace Brimeto.Ssi.DriverProxy.Common.Wrapper
