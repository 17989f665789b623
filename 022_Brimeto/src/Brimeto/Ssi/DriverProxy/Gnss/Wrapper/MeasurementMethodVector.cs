/*
 * Presents a native vector of MeasurementMethodProxy values as a read-only enumerable collection.
 * Count and the indexer go to native code through size and getitem. size, getitem and the
 * constructor each follow their native call with a check that rethrows any exception the native
 * side left pending. The nested enumerator reads items one at a time by index. It asks for Count
 * on every MoveNext, so it sees the native size at that moment rather than a snapshot. Dispose
 * deletes the native vector only when this wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using AntennaBridge;

public class MeasurementMethodVector : IEnumerable<MeasurementMethodProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MeasurementMethodVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(MeasurementMethodVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeasurementMethodVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_MeasurementMethodVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public MeasurementMethodProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {    
    get {      
      return (int)size();    
    }  
  }

  IEnumerator<MeasurementMethodProxy> IEnumerable<MeasurementMethodProxy>.GetEnumerator() {
    return new MeasurementMethodVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new MeasurementMethodVectorEnumerator(this);
  }

  /// <summary>
  /// foreach binds to this public method, which returns the concrete enumerator type rather than
  /// the interface.
  /// </summary>
  public MeasurementMethodVectorEnumerator GetEnumerator() {
    return new MeasurementMethodVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class MeasurementMethodVectorEnumerator : System.Collections.Generic.IEnumerator<MeasurementMethodProxy> 
{
    private MeasurementMethodVector collectionRef;
    private int currentIndex;
    private object currentObject;
    public MeasurementMethodVectorEnumerator(MeasurementMethodVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public MeasurementMethodProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // With Count 3, an index of 3 or more is reported as finished. MoveNext itself stops at
        // index 2, so this case is reached only if the vector shrinks after the last move.
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (MeasurementMethodProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // For an empty vector, -1 + 1 = 0 is not below 0, so the first call returns false and
      // Current keeps throwing "not started".
      bool moveOkay = (currentIndex+1 < size) ? true : false;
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
    /// This only resets the position, since the enumerator holds no native resource of its own.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public uint size() {
    uint ret = NativeGnss.CSharp_MeasurementMethodVector_size(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public MeasurementMethodProxy getitem(int index) {
    // The native call returns an int, which is cast straight to MeasurementMethodProxy instead of
    // being wrapped around a pointer.
    int cPtr = NativeGnss.CSharp_MeasurementMethodVector_getitem(swigCPtr, index);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return (MeasurementMethodProxy)cPtr;
  }

  /// <summary>
  /// The wrapper owns the empty native vector it creates, so Dispose or the finalizer deletes it.
  /// </summary>
  public MeasurementMethodVector() : this(NativeGnss.CSharp_new_MeasurementMethodVector(), true) {
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

}
}
