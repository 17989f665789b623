/*
 * Wraps three native GNSS objects (a satellite mask, a vector of satellite types and a satellite
 * update) in managed classes. Each class holds a HandleRef to its native object and a flag saying
 * whether the wrapper owns it. Every native call goes through NativeGnss, and each method then
 * checks NativeGnss.PendingExceptionState and rethrows the exception it hands over, so native
 * failures surface as managed exceptions at the call site. Owning wrappers delete their native
 * object once, on Dispose or finalization; the non-owning wrappers returned by getters here only
 * drop their handle. The vector is enumerated by index through native size and getitem calls.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {


using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class SatelliteMaskProxy : IDisposable {
  /// <summary>
  /// Native pointer wrapped with this object as its owner, which keeps the wrapper reachable while
  /// a native call using it runs; it is set to zero once released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before the delete, so a
  /// second Dispose cannot delete again.
  /// </summary>
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Takes cPtr as is; cMemoryOwn decides whether Dispose deletes it, so pass false for objects
  /// whose lifetime is held elsewhere.
  /// </summary>
  internal SatelliteMaskProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Returns a zero handle for null, so a missing object reaches native code as a null pointer.
  /// </summary>
  internal static HandleRef GetHandleRef(SatelliteMaskProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Runs only if Dispose was not called first, because Dispose suppresses finalization.
  /// </summary>
  ~SatelliteMaskProxy() {  
    Dispose();
  }
  
  public virtual void Dispose() {
    // The lock makes check, delete and reset one step, so concurrent Dispose calls delete at most
    // once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_SatelliteMask(swigCPtr);
        }
        // Zeroing the handle even when not owned makes later Dispose calls no-ops.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  
  /// <summary>
  /// Equality is by native address, so two wrappers around the same native mask are equal; after
  /// Dispose both hold zero and compare equal.
  /// </summary>
  public override bool Equals(object obj)
  {
      return obj is SatelliteMaskProxy && ((SatelliteMaskProxy)obj).swigCPtr.Handle == swigCPtr.Handle;
  }
  
  public override int GetHashCode()
  {
      // Hashes the native address cut to 32 bits, which keeps it consistent with Equals.
      return (int)swigCPtr.Handle.ToInt64();
  }
  
  /// <summary>
  /// Creates a new native mask owned by this wrapper, then rethrows any pending native exception.
  /// </summary>
  public SatelliteMaskProxy() : this(NativeGnss.CSharp_new_SatelliteMask__SWIG_0(), true) {
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
  
  public ISatelliteMaskParameterVector getParameters() {
    // Passes false, so disposing the returned vector never deletes the native vector.
    ISatelliteMaskParameterVector ret = new ISatelliteMaskParameterVector(NativeGnss.CSharp_SatelliteMask_getParameters(swigCPtr), false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public void addParameter(ISatelliteMaskParameterProxy parameter) {
    // Only the parameter's native pointer is handed over; the managed parameter keeps its own
    // ownership flag.
    NativeGnss.CSharp_SatelliteMask_addParameter(swigCPtr, ISatelliteMaskParameterProxy.getCPtr(parameter));
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
}
/// <summary>
/// Managed view over a native vector of satellite types; items are fetched one native call at a
/// time.
/// </summary>
public class SatelliteTypeVector : global::System.Collections.Generic.IEnumerable<SatelliteTypeProxy>, global::System.Collections.IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SatelliteTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(SatelliteTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SatelliteTypeVector() {  
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_SatelliteTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each read goes through getitem, so each read is one native call.
  /// </summary>
  public SatelliteTypeProxy this[int index]  {
      get {
      return getitem(index);
      }
  }
  
  /// <summary>
  /// Calls native size on every read and casts the unsigned count to int.
  /// </summary>
  public int Count {
      get {
        return (int)size();
      }
  }
    
  global::System.Collections.Generic.IEnumerator<SatelliteTypeProxy> global::System.Collections.Generic.IEnumerable<SatelliteTypeProxy>.GetEnumerator() {
    return new SatelliteTypeVectorEnumerator(this);
  }
    
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new SatelliteTypeVectorEnumerator(this);
  }
    
  /// <summary>
  /// Returns the concrete enumerator, so foreach binds to it without going through the interfaces.
  /// </summary>
  public SatelliteTypeVectorEnumerator GetEnumerator() {
    return new SatelliteTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class SatelliteTypeVectorEnumerator : global::System.Collections.Generic.IEnumerator<SatelliteTypeProxy>, global::System.Collections.IEnumerator {
	private SatelliteTypeVector collectionRef;
    /// <summary>
    /// -1 means before the first item; only MoveNext advances it.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Item cached by MoveNext, so Current makes no native call.
    /// </summary>
    private object currentObject;
    public SatelliteTypeVectorEnumerator(SatelliteTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public SatelliteTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        // MoveNext never moves past Count - 1, so this trips only if the native vector shrank
        // after the item was fetched.
        if (currentIndex > collectionRef.Count - 1)
          throw new global::System.InvalidOperationException("Enumeration finished.");
        return (SatelliteTypeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Re-reads Count on each call. With Count 2 it moves from -1 to 0, then to 1, and the third
    /// call finds 2 &lt; 2 false, leaving the index at 1 and returning false.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size != 0);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }
    
    /// <summary>
    /// Only resets the position; the vector and its native object stay alive.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public uint size() {
    uint ret = NativeGnss.CSharp_SatelliteTypeVector_size(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public SatelliteTypeProxy getitem(int index) {
    // The native value is cast to int and then to SatelliteTypeProxy; the exception check runs
    // before the value is returned.
    int ret = (int)NativeGnss.CSharp_SatelliteTypeVector_getitem(swigCPtr, index);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return (SatelliteTypeProxy)ret;
  }

  /// <summary>
  /// Creates a new native vector owned by this wrapper.
  /// </summary>
  public SatelliteTypeVector() : this(NativeGnss.CSharp_new_SatelliteTypeVector(), true) {
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

}
public class SatelliteUpdateProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  internal SatelliteUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef GetHandleRef(SatelliteUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~SatelliteUpdateProxy() {  
    Dispose();
  }
  
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_SatelliteUpdate(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  
  public override bool Equals(object obj)
  {
      return obj is SatelliteUpdateProxy && ((SatelliteUpdateProxy)obj).swigCPtr.Handle == swigCPtr.Handle;
  }
  
  public override int GetHashCode()
  {
      return (int)swigCPtr.Handle.ToInt64();
  }
  
  /// <summary>
  /// Only the container's native pointer is passed. The wrapper owns the new native update but not
  /// the container.
  /// </summary>
  public SatelliteUpdateProxy(SatelliteContainerProxy container) : this(NativeGnss.CSharp_new_SatelliteUpdate__SWIG_0(SatelliteContainerProxy.GetCPtr(container)), true) {
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }
  
  /// <summary>
  /// A zero pointer becomes null. Otherwise the wrapper is non-owning, so disposing it leaves the
  /// native container alone.
  /// </summary>
  public virtual SatelliteContainerProxy getSatelliteContainer() {
    IntPtr cPtr = NativeGnss.CSharp_SatelliteUpdate_getSatelliteContainer(swigCPtr);
    SatelliteContainerProxy ret = (cPtr == IntPtr.Zero) ? null : new SatelliteContainerProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}
}
