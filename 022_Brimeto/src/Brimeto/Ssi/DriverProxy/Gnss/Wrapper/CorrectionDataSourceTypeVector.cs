namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using AntennaBridge;

/// <summary>
/// Read-only view over a native vector. Count and every indexer read go through the native side;
/// nothing is cached here.
/// </summary>
public class CorrectionDataSourceTypeVector : IEnumerable<CorrectionDataSourceTypeProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CorrectionDataSourceTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
    // cannot delete the vector mid-call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(CorrectionDataSourceTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CorrectionDataSourceTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_CorrectionDataSourceTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CorrectionDataSourceTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {    
    get {      
      // The native size is unsigned; a size above int.MaxValue would come out negative here.
      return (int)size();    
    }  
  }

  IEnumerator<CorrectionDataSourceTypeProxy> IEnumerable<CorrectionDataSourceTypeProxy>.GetEnumerator() {
    return new CorrectionDataSourceTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new CorrectionDataSourceTypeVectorEnumerator(this);
  }

  public CorrectionDataSourceTypeVectorEnumerator GetEnumerator() {
    return new CorrectionDataSourceTypeVectorEnumerator(this);
  }

  public sealed class CorrectionDataSourceTypeVectorEnumerator : System.Collections.Generic.IEnumerator<CorrectionDataSourceTypeProxy> 
{
    /// <summary>
    /// Holding the wrapper keeps it from being finalized, and its native vector deleted, while
    /// enumeration is in progress.
    /// </summary>
    private CorrectionDataSourceTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;
    public CorrectionDataSourceTypeVectorEnumerator(CorrectionDataSourceTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public CorrectionDataSourceTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // Checked against the live Count, so if the native vector shrank after MoveNext this
        // throws.
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (CorrectionDataSourceTypeProxy)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // With a size of 0 this is false on the first call, so Current keeps throwing "Enumeration
      // not started".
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
    uint ret = NativeGnss.CSharp_CorrectionDataSourceTypeVector_size(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public CorrectionDataSourceTypeProxy getitem(int index) {
    // The native side returns the element as an int. The cast to the enum does not check that the
    // value is a defined member.
    int cPtr = NativeGnss.CSharp_CorrectionDataSourceTypeVector_getitem(swigCPtr, index);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return (CorrectionDataSourceTypeProxy)cPtr;
  }

}
}
