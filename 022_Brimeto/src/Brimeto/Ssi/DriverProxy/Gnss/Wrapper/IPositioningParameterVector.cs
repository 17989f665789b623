/*
 * A read-only managed view over a native vector of positioning parameters. Count and the indexer
 * call native size and getitem. Elements come back as non-owning wrappers, so the vector keeps
 * ownership of the native items. The nested enumerator walks indices from 0 to Count-1, reading
 * Count again on each MoveNext and caching the fetched element for Current. The public constructor
 * creates an empty native vector that this wrapper owns, and Dispose deletes it only when owned.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using AntennaBridge;

/**
 * An iterable collection of IPositioningParameterProxy.
 */
public class IPositioningParameterVector : System.Collections.Generic.IEnumerable<IPositioningParameterProxy> 
, System.Collections.IEnumerable
 {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native vector; it is cleared first so deletion happens only
  /// once.
  /// </summary>
  protected bool swigCMemOwn;

  internal IPositioningParameterVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IPositioningParameterVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPositioningParameterVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_IPositioningParameterVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public IPositioningParameterProxy this[int index]  {
    get {
      // Each access makes a fresh wrapper, so two reads of one index are distinct objects; a null
      // native pointer gives null.
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The native size is unsigned and is cast to int here.
      return (int)size();
    }
  }

  System.Collections.Generic.IEnumerator<IPositioningParameterProxy> System.Collections.Generic.IEnumerable<IPositioningParameterProxy>.GetEnumerator() {
    return new IPositioningParameterVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new IPositioningParameterVectorEnumerator(this);
  }

  /// <summary>
  /// foreach binds to this public method and gets the sealed enumerator type directly, rather than
  /// the interface.
  /// </summary>
  public IPositioningParameterVectorEnumerator GetEnumerator() {
    return new IPositioningParameterVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class IPositioningParameterVectorEnumerator : System.Collections.Generic.IEnumerator<IPositioningParameterProxy>
   {
    private IPositioningParameterVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Holds the element fetched by MoveNext, so reading Current does not call native code again.
    /// </summary>
    private object currentObject;

    public IPositioningParameterVectorEnumerator(IPositioningParameterVector collection) {
      collectionRef = collection;
      // -1 means before the first element, which Current rejects.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public IPositioningParameterProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // MoveNext never passes Count-1, so this fires only if Count dropped after the last
        // MoveNext.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (IPositioningParameterProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Example with Count 2: from -1 it moves to 0 (true), then to 1 (true), then 2 &lt; 2 fails,
    /// so it returns false and stays at 1.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size);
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
    /// Holds no native resource, so Dispose only resets its position.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public uint size() {
    uint ret = NativeGnss.CSharp_IPositioningParameterVector_size(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public IPositioningParameterProxy getitem(int index) {
    IntPtr cPtr = NativeGnss.CSharp_IPositioningParameterVector_getitem(swigCPtr, index);
    // Ownership false: the vector still owns the item, so disposing the returned wrapper never
    // deletes it.
    IPositioningParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new IPositioningParameterProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Creates an empty native vector and takes ownership of it.
  /// </summary>
  public IPositioningParameterVector() : this(NativeGnss.CSharp_new_IPositioningParameterVector(), true) {
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

}

}
