/*
 * Exposes a native vector of MotionStateProxy values as a read-only collection that foreach can
 * walk. The indexer and Count call native getitem and size on each access. After those calls and
 * after construction, any exception the native side left pending is rethrown. The nested
 * enumerator keeps an index that starts at -1 and fetches each item by index as it advances.
 * Dispose deletes the native vector only if this wrapper owns it. It zeroes the handle either way,
 * so repeated calls do nothing.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using AntennaBridge;

public class MotionStateVector : IEnumerable<MotionStateProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MotionStateVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(MotionStateVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MotionStateVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete, so the finalizer's call to Dispose cannot delete
        // the same vector twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_MotionStateVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public MotionStateProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {    
    get {      
      return (int)size();    
    }  
  }

  IEnumerator<MotionStateProxy> IEnumerable<MotionStateProxy>.GetEnumerator() {
    return new MotionStateVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new MotionStateVectorEnumerator(this);
  }

  public MotionStateVectorEnumerator GetEnumerator() {
    return new MotionStateVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class MotionStateVectorEnumerator : System.Collections.Generic.IEnumerator<MotionStateProxy> 
{
    private MotionStateVector collectionRef;
    private int currentIndex;
    private object currentObject;
    public MotionStateVectorEnumerator(MotionStateVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public MotionStateProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // With Count 2, index 2 is past the end. MoveNext never moves there, so this check fires
        // only if the vector shrinks between calls.
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (MotionStateProxy)currentObject;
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
      // Count is read from native code on each call. With 2 items, the calls move to index 0, then
      // to index 1, and the third call returns false.
      bool moveOkay = (currentIndex+1 < size) ? true : false;
      if (moveOkay) {
        currentIndex++;
        // The item is fetched once here and cached, so reading Current repeatedly does not go back
        // to native code for the value.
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
    uint ret = NativeGnss.CSharp_MotionStateVector_size(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public MotionStateProxy getitem(int index) {
    // The native call returns an int, which is cast straight to MotionStateProxy rather than
    // wrapped around a pointer.
    int cPtr = NativeGnss.CSharp_MotionStateVector_getitem(swigCPtr, index);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return (MotionStateProxy)cPtr;
  }

  /// <summary>
  /// The new native vector starts empty and is owned by this wrapper, so disposing the wrapper
  /// frees it.
  /// </summary>
  public MotionStateVector() : this(NativeGnss.CSharp_new_MotionStateVector(), true) {
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

}
}
