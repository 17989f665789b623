namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using AntennaBridge;

/// <summary>
/// Vector of enum values. Elements are ints cast to PositionRateProxy and carry no native handle.
/// </summary>
public class PositionRateVector : IEnumerable<PositionRateProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PositionRateVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(PositionRateVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PositionRateVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership is dropped before the delete, so repeated disposal frees the vector only
          // once.
          NativeGnss.CSharp_delete_PositionRateVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public PositionRateProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {    
    get {      
      // The uint from native code is cast to int, and enumeration calls this on every MoveNext and
      // Current.
      return (int)size();    
    }  
  }

  IEnumerator<PositionRateProxy> IEnumerable<PositionRateProxy>.GetEnumerator() {
    return new PositionRateVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new PositionRateVectorEnumerator(this);
  }

  public PositionRateVectorEnumerator GetEnumerator() {
    return new PositionRateVectorEnumerator(this);
  }

  public sealed class PositionRateVectorEnumerator : System.Collections.Generic.IEnumerator<PositionRateProxy> 
{
    private PositionRateVector collectionRef;
    private int currentIndex;
    private object currentObject;
    public PositionRateVectorEnumerator(PositionRateVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public PositionRateProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // The size is re-read from native code. If the vector shrank past the cached index, this
        // throws rather than returning the stale value.
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (PositionRateProxy)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // From -1, size 3 yields 0, 1, 2 and then false. An empty vector returns false at once.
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

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public uint size() {
    uint ret = NativeGnss.CSharp_PositionRateVector_size(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public PositionRateProxy getitem(int index) {
    int cPtr = NativeGnss.CSharp_PositionRateVector_getitem(swigCPtr, index);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    // No range check on the cast: any native int becomes a PositionRateProxy.
    return (PositionRateProxy)cPtr;
  }

}
}
