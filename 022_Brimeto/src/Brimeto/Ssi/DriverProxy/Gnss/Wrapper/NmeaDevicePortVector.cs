namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using AntennaBridge;

/// <summary>
/// Vector of enum values. getitem returns ints cast to NmeaDevicePortProxy, so no per-item wrapper
/// or ownership exists.
/// </summary>
public class NmeaDevicePortVector : IEnumerable<NmeaDevicePortProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal NmeaDevicePortVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(NmeaDevicePortVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NmeaDevicePortVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The flag is cleared before the delete, so a second Dispose or the finalizer skips it.
          NativeGnss.CSharp_delete_NmeaDevicePortVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public NmeaDevicePortProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {    
    get {      
      // Every read is a native call, and the enumerator reads it on each step.
      return (int)size();    
    }  
  }

  IEnumerator<NmeaDevicePortProxy> IEnumerable<NmeaDevicePortProxy>.GetEnumerator() {
    return new NmeaDevicePortVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new NmeaDevicePortVectorEnumerator(this);
  }

  public NmeaDevicePortVectorEnumerator GetEnumerator() {
    return new NmeaDevicePortVectorEnumerator(this);
  }

  public sealed class NmeaDevicePortVectorEnumerator : System.Collections.Generic.IEnumerator<NmeaDevicePortProxy> 
{
    private NmeaDevicePortVector collectionRef;
    private int currentIndex;
    private object currentObject;
    public NmeaDevicePortVectorEnumerator(NmeaDevicePortVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public NmeaDevicePortProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        // Unboxes the value captured by MoveNext. The type always matches because the indexer
        // returns this enum.
        return (NmeaDevicePortProxy)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Starting at -1, a size of 4 yields indices 0 to 3, then false. Size 0 is false
      // immediately.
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
    uint ret = NativeGnss.CSharp_NmeaDevicePortVector_size(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public NmeaDevicePortProxy getitem(int index) {
    int cPtr = NativeGnss.CSharp_NmeaDevicePortVector_getitem(swigCPtr, index);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    // Unchecked enum cast: an int outside the declared members still becomes an
    // NmeaDevicePortProxy.
    return (NmeaDevicePortProxy)cPtr;
  }

}
}
