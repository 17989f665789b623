namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using AntennaBridge;

/// <summary>
/// Vector of enum values read through native calls. getitem casts each int to
/// PositioningParameterTypeProxy, so items have no handle or ownership.
/// </summary>
public class PositioningParameterTypeVector : IEnumerable<PositioningParameterTypeProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PositioningParameterTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(PositioningParameterTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PositioningParameterTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership is cleared before the delete, so a repeated Dispose or the finalizer cannot
          // delete twice.
          NativeGnss.CSharp_delete_PositioningParameterTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public PositioningParameterTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {    
    get {      
      // The native unsigned size is cast to int. Enumeration queries it on every MoveNext and
      // Current.
      return (int)size();    
    }  
  }

  IEnumerator<PositioningParameterTypeProxy> IEnumerable<PositioningParameterTypeProxy>.GetEnumerator() {
    return new PositioningParameterTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new PositioningParameterTypeVectorEnumerator(this);
  }

  public PositioningParameterTypeVectorEnumerator GetEnumerator() {
    return new PositioningParameterTypeVectorEnumerator(this);
  }

  public sealed class PositioningParameterTypeVectorEnumerator : System.Collections.Generic.IEnumerator<PositioningParameterTypeProxy> 
{
    private PositioningParameterTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;
    public PositioningParameterTypeVectorEnumerator(PositioningParameterTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public PositioningParameterTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // Count comes from native code again here. If the vector shrank below currentIndex,
        // Current throws although a value is cached.
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        // Unboxes the value stored by MoveNext. The indexer always boxes this exact enum type, so
        // the cast holds.
        return (PositioningParameterTypeProxy)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // With currentIndex starting at -1, size 2 gives indices 0 and 1, then false. Size 0 fails
      // on the first call.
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
    uint ret = NativeGnss.CSharp_PositioningParameterTypeVector_size(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public PositioningParameterTypeProxy getitem(int index) {
    int cPtr = NativeGnss.CSharp_PositioningParameterTypeVector_getitem(swigCPtr, index);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    // The enum cast is unchecked, so an int with no matching member still becomes a
    // PositioningParameterTypeProxy.
    return (PositioningParameterTypeProxy)cPtr;
  }

}
}
