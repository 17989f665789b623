/*
 * Exposes a native vector of satellites as a read-only enumerable with an indexer and Count, each
 * of which calls native code. getitem wraps each element without ownership, so disposing an
 * element wrapper never deletes the element, and a zero native pointer becomes null. The nested
 * enumerator walks indices from 0 to Count - 1 and re-reads Count on every step. The vector itself
 * follows the same owned-pointer disposal scheme as the element wrapper.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;

public class ISatelliteVector : System.Collections.Generic.IEnumerable<ISatelliteProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISatelliteVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ISatelliteVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AntennaBridge.NativeGnss.CSharp_delete_ISatelliteVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ISatelliteProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // Each read calls native size, so Count reflects the vector at the moment it is read.
      return (int)size();
    }
  }

  System.Collections.Generic.IEnumerator<ISatelliteProxy> System.Collections.Generic.IEnumerable<ISatelliteProxy>.GetEnumerator() {
    return new ISatelliteVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ISatelliteVectorEnumerator(this);
  }

  /// <summary>
  /// foreach over an ISatelliteVector binds to this public method. The two explicit interface
  /// versions serve callers that hold the interface types.
  /// </summary>
  public ISatelliteVectorEnumerator GetEnumerator() {
    return new ISatelliteVectorEnumerator(this);
  }

  public sealed class ISatelliteVectorEnumerator : System.Collections.Generic.IEnumerator<ISatelliteProxy>, System.Collections.IEnumerator {
    private ISatelliteVector collection;
    private int currentIndex;
    private object currentObject;
  
    public ISatelliteVectorEnumerator(ISatelliteVector collection) {
      this.collection = collection;
      // An index of -1 means "before the first item". Current throws until MoveNext succeeds.
      currentIndex = -1;
      currentObject = null;
    }

    public ISatelliteProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Compared against the live Count, so if the native vector shrinks after a step, Current
        // throws even though an item is cached.
        if (currentIndex > collection.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (ISatelliteProxy)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collection.Count;
      // Example: with Count 3, MoveNext succeeds three times, for indices 0, 1 and 2. The fourth
      // call returns false and leaves the index at 2.
      bool moveOkay = (currentIndex+1 < size) ? true : false;
      if (moveOkay) {
        currentIndex++;
        // Each step fetches a fresh wrapper through the indexer and caches it for Current.
        currentObject = collection[currentIndex];
      }
      return moveOkay;
    }
  
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }
    /// <summary>
    /// Only resets the cursor. It disposes neither the collection nor the cached item.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public uint size() {
    uint ret = AntennaBridge.NativeGnss.CSharp_ISatelliteVector_size(swigCPtr);
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public ISatelliteProxy getitem(int index) {
    IntPtr cPtr = AntennaBridge.NativeGnss.CSharp_ISatelliteVector_getitem(swigCPtr, index);
    // The element is wrapped without ownership, so the vector remains responsible for the native
    // element.
    ISatelliteProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteProxy(cPtr, false);
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns.
  /// </summary>
  public ISatelliteVector() : this(AntennaBridge.NativeGnss.CSharp_new_ISatelliteVector(), true) {
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
  }

}

}
