/*
 * Gives .NET code read access to a native vector of satellite mask parameter type values through
 * an indexer, Count and foreach. The public constructor allocates a fresh native vector owned by
 * this wrapper. The internal constructor wraps an existing pointer with an explicit ownership
 * flag. The indexer and Count delegate to getitem and size, and the nested enumerator walks
 * indices 0 to Count-1 through them. After each native call, a pending native exception is thrown.
 * Dispose, run directly or by the finalizer, deletes an owned vector once and leaves the wrapper
 * holding a zero handle.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class SatelliteMaskParameterTypeVector : global::System.Collections.Generic.IEnumerable<SatelliteMaskParameterTypeProxy>, global::System.Collections.IEnumerable
 {
  /// <summary>
  /// Native pointer wrapped in a HandleRef so this object stays alive for the duration of each
  /// native call that uses it. It is zero after Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef blh;
  /// <summary>
  /// Ownership flag. Only when it is true does Dispose ask native code to delete the vector.
  /// </summary>
  protected bool swigCMemOwn;

  internal SatelliteMaskParameterTypeVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    blh = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle, letting callers pass a missing vector to native code without a
  /// separate check.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef GetCPtr(SatelliteMaskParameterTypeVector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.blh;
  }

  /// <summary>
  /// Frees an owned native vector when the wrapper is collected without an explicit Dispose.
  /// </summary>
  ~SatelliteMaskParameterTypeVector() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises Dispose callers. Resetting ownership first means the native delete runs at
  /// most once, and zeroing the handle afterwards makes later calls skip the whole block.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(blh.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::AntennaBridge.NativeGnss.CSharp_delete_SatelliteMaskParameterTypeVector(blh);
        }
        blh = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public SatelliteMaskParameterTypeProxy this[int index]  {
    get {
      // An index outside 0 to Count-1 is not checked in managed code. It is handed to the native
      // getitem, whose reported error comes back as the pending exception.
      return getitem(index);
    }
  }

  public int Count {
    get {
      // Count asks native code each time, so it tracks changes made to the vector on the native
      // side.
      return (int)size();
    }
  }

  global::System.Collections.Generic.IEnumerator<SatelliteMaskParameterTypeProxy> global::System.Collections.Generic.IEnumerable<SatelliteMaskParameterTypeProxy>.GetEnumerator() {
    return new SatelliteMaskParameterTypeVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new SatelliteMaskParameterTypeVectorEnumerator(this);
  }

  public SatelliteMaskParameterTypeVectorEnumerator GetEnumerator() {
    return new SatelliteMaskParameterTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class SatelliteMaskParameterTypeVectorEnumerator : global::System.Collections.Generic.IEnumerator<SatelliteMaskParameterTypeProxy>, global::System.Collections.IEnumerator
  {
    private SatelliteMaskParameterTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    /// <summary>
    /// The enumerator keeps a reference to the collection, which also keeps the wrapper and its
    /// native vector from being finalized while enumeration is in progress.
    /// </summary>
    public SatelliteMaskParameterTypeVectorEnumerator(SatelliteMaskParameterTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public SatelliteMaskParameterTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new  global::System.InvalidOperationException("Enumeration not started.");
        // Count is asked for again here, so this throws only if the vector has shrunk past the
        // current position. Example: with 2 elements, after MoveNext returns false the index
        // remains 1, and Current still yields the cached element.
        if (currentIndex > collectionRef.Count - 1)
          throw new  global::System.InvalidOperationException("Enumeration finished.");
        return (SatelliteMaskParameterTypeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Example: with size 2 and index -1, it moves to 0 and then 1. The third call tests 2 < 2,
      // returns false and leaves the index at 1.
      bool moveOkay = (currentIndex+1 < size) && (size != 0);
      if (moveOkay) {
        currentIndex++;
        // Caches the element value at the moment of the step, so later reads of Current make no
        // native call.
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }
    
    /// <summary>
    /// Same effect as Reset, so the enumerator can be walked again with MoveNext after being
    /// disposed.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }
  public SatelliteMaskParameterTypeVector() : this(global::AntennaBridge.NativeGnss.CSharp_new_SatelliteMaskParameterTypeVector(), true) {
    // Creates and owns a new native vector, then throws any exception the native constructor left
    // pending.
    if (global::AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw global::AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
  }

  public uint size() {
    uint ret = global::AntennaBridge.NativeGnss.CSharp_SatelliteMaskParameterTypeVector_size(blh);
    if (global::AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw global::AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    // The value is unsigned as returned by native code. Count converts it to int.
    return ret;
  }

  public SatelliteMaskParameterTypeProxy getitem(int index) {
    int ret = global::AntennaBridge.NativeGnss.CSharp_SatelliteMaskParameterTypeVector_getitem(blh, index);
    if (global::AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw global::AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    // The int returned by native code becomes the enum by a plain cast, with no check that it
    // names a declared member.
    return (SatelliteMaskParameterTypeProxy)ret;
  }

}

}
