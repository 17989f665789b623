namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {


using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Read-only view over a native int vector. Count and the indexer call into native code on every
/// access, and no managed copy is kept.
/// </summary>
public class IntVectorGNSS : global::System.Collections.Generic.IEnumerable<int>, global::System.Collections.IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, the vector belongs elsewhere and Dispose only drops the handle.
  /// </summary>
  internal IntVectorGNSS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IntVectorGNSS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntVectorGNSS() {  
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Clearing the flag first means an explicit Dispose followed by the finalizer deletes
          // the vector only once.
          NativeGnss.CSharp_delete_IntVectorGNSS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int this[int index]  {
      get {
      return getitem(index);
      }
  }
  
  public int Count {
      get {
        // The native unsigned size is cast to int, so a size above int.MaxValue would read as
        // negative.
        return (int)size();
      }
  }
    
  global::System.Collections.Generic.IEnumerator<int> global::System.Collections.Generic.IEnumerable<int>.GetEnumerator() {
    return new IntVectorGNSSEnumerator(this);
  }
    
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new IntVectorGNSSEnumerator(this);
  }
    
  public IntVectorGNSSEnumerator GetEnumerator() {
    return new IntVectorGNSSEnumerator(this);
  }

  public sealed class IntVectorGNSSEnumerator : global::System.Collections.Generic.IEnumerator<int>, global::System.Collections.IEnumerator {
	private IntVectorGNSS collectionRef;
    private int currentIndex;
    private object currentObject;
    public IntVectorGNSSEnumerator(IntVectorGNSS collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public int Current {
      get {
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        // Count is fetched from native code again here. If the vector shrank after MoveNext,
        // Current throws instead of returning the cached value.
        if (currentIndex > collectionRef.Count - 1)
          throw new global::System.InvalidOperationException("Enumeration finished.");
        return (int)currentObject;
      }
    }

    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // The size != 0 test adds nothing, because currentIndex starts at -1. For example, size 0
      // gives 0 < 0, which is false.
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

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public uint size() {
    uint ret = NativeGnss.CSharp_IntVectorGNSS_size(swigCPtr);
    // A native error is rethrown only after the call returns, so ret is discarded whenever an
    // exception is pending.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public int getitem(int index) {
    int ret = NativeGnss.CSharp_IntVectorGNSS_getitem(swigCPtr, index);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

}
}
