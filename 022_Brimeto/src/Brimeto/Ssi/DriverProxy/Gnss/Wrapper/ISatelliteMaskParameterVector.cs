using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using AntennaBridge;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Indexable, enumerable view over a native vector of mask parameters, with items fetched one at a
/// time on demand.
/// </summary>
public class ISatelliteMaskParameterVector : global::System.Collections.Generic.IEnumerable<ISatelliteMaskParameterProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISatelliteMaskParameterVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(ISatelliteMaskParameterVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteMaskParameterVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The delete runs only when this proxy owns the vector, and ownership is cleared first so a
      // repeated Dispose cannot free it twice.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NativeGnss.CSharp_delete_ISatelliteMaskParameterVector(swigCPtr);
      }
      // The handle is zeroed even for a non-owning proxy, so calls after Dispose reach native code
      // with a zero handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public uint size() {
    uint ret = NativeGnss.CSharp_ISatelliteMaskParameterVector_size(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public ISatelliteMaskParameterProxy getitem(int index) {
    IntPtr cPtr = NativeGnss.CSharp_ISatelliteMaskParameterVector_getitem(swigCPtr, index);
    // The item proxy never owns its element, so disposing it does not delete anything in the
    // vector. A zero pointer gives null.
    ISatelliteMaskParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public ISatelliteMaskParameterProxy this[int index]  {
    get {
      return getitem(index);
    }
  } 

  public int Count {
    get {
      // A uint size above int.MaxValue turns negative in this cast.
      return (int)size();
    }
  } 

  System.Collections.Generic.IEnumerator<ISatelliteMaskParameterProxy> System.Collections.Generic.IEnumerable<ISatelliteMaskParameterProxy>.GetEnumerator() {
    return new ISatelliteMaskParameterVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ISatelliteMaskParameterVectorEnumerator(this);
  }

  public ISatelliteMaskParameterVectorEnumerator GetEnumerator() {
    return new ISatelliteMaskParameterVectorEnumerator(this);
  }

  /// <summary>
  /// Reads items lazily through the indexer and asks for Count on every step, so it follows changes
  /// in the native size.
  /// </summary>
  public sealed class ISatelliteMaskParameterVectorEnumerator : System.Collections.IEnumerator
      , System.Collections.Generic.IEnumerator<ISatelliteMaskParameterProxy>
  {
    private ISatelliteMaskParameterVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public ISatelliteMaskParameterVectorEnumerator(ISatelliteMaskParameterVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public ISatelliteMaskParameterProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // This throws only if the vector has shrunk below the current position. For example, at
        // index 2 with size dropped from 3 to 2, Count - 1 is 1.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (ISatelliteMaskParameterProxy)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // A false result leaves the index where it was, so Current still returns the last item after
      // the end is reached.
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
    /// Disposing only rewinds the position, the same as Reset. The vector itself is untouched.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }
}

}
