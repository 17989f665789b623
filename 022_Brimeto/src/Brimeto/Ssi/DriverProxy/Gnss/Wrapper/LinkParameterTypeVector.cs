namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using AntennaBridge;

/// <summary>
/// Vector of enum values. Items come back as ints cast to LinkParameterTypeProxy, so elements carry
/// no handle or ownership.
/// </summary>
public class LinkParameterTypeVector : IEnumerable<LinkParameterTypeProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LinkParameterTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(LinkParameterTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LinkParameterTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership is cleared before the delete, so a second Dispose or the finalizer cannot
          // delete twice.
          NativeGnss.CSharp_delete_LinkParameterTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public LinkParameterTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {    
    get {      
      // Each read calls native code, and enumeration reads it on every MoveNext and Current.
      return (int)size();    
    }  
  }

  IEnumerator<LinkParameterTypeProxy> IEnumerable<LinkParameterTypeProxy>.GetEnumerator() {
    return new LinkParameterTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new LinkParameterTypeVectorEnumerator(this);
  }

  public LinkParameterTypeVectorEnumerator GetEnumerator() {
    return new LinkParameterTypeVectorEnumerator(this);
  }

  public sealed class LinkParameterTypeVectorEnumerator : System.Collections.Generic.IEnumerator<LinkParameterTypeProxy> 
{
    private LinkParameterTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;
    public LinkParameterTypeVectorEnumerator(LinkParameterTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public LinkParameterTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        // Unboxes the value stored by MoveNext. The cast holds because the indexer always yields
        // this enum type.
        return (LinkParameterTypeProxy)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Starting from -1, size 3 yields indices 0, 1 and 2, then false. An empty vector fails on
      // the first call.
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
    uint ret = NativeGnss.CSharp_LinkParameterTypeVector_size(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public LinkParameterTypeProxy getitem(int index) {
    int cPtr = NativeGnss.CSharp_LinkParameterTypeVector_getitem(swigCPtr, index);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    // The cast has no range check, so any native int becomes a LinkParameterTypeProxy, whether or
    // not a member has that value.
    return (LinkParameterTypeProxy)cPtr;
  }

}
}
