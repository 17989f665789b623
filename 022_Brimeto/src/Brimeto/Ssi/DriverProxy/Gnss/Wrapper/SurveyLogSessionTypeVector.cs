namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using AntennaBridge;

/// <summary>
/// Enumerable view over a native vector of session types; each count and element read is a separate
/// native call.
/// </summary>
public class SurveyLogSessionTypeVector : IEnumerable<SurveyLogSessionTypeProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SurveyLogSessionTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(SurveyLogSessionTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SurveyLogSessionTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a repeated Dispose cannot delete the
          // vector twice.
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_SurveyLogSessionTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The indexer adds no range check of its own; validation is left to getitem and the native call.
  /// </summary>
  public SurveyLogSessionTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {    
    get {      
      return (int)size();    
    }  
  }

  IEnumerator<SurveyLogSessionTypeProxy> IEnumerable<SurveyLogSessionTypeProxy>.GetEnumerator() {
    return new SurveyLogSessionTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new SurveyLogSessionTypeVectorEnumerator(this);
  }

  public SurveyLogSessionTypeVectorEnumerator GetEnumerator() {
    return new SurveyLogSessionTypeVectorEnumerator(this);
  }

  public sealed class SurveyLogSessionTypeVectorEnumerator : System.Collections.Generic.IEnumerator<SurveyLogSessionTypeProxy> 
{
    private SurveyLogSessionTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;
    public SurveyLogSessionTypeVectorEnumerator(SurveyLogSessionTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public SurveyLogSessionTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // Count is queried natively on each read, so a vector that shrank after MoveNext makes
        // Current throw.
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (SurveyLogSessionTypeProxy)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // With Count 2, indices 0 and 1 are visited; the third call sees 2 < 2 false, returns false
      // and leaves the index at 1.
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
    /// Dispose only rewinds the enumerator; no native memory is released.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public uint size() {
    uint ret = NativeGnss.CSharp_SurveyLogSessionTypeVector_size(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public SurveyLogSessionTypeProxy getitem(int index) {
    // The native getitem returns an int that is cast to the element type, so items are plain
    // values and carry no ownership.
    int cPtr = NativeGnss.CSharp_SurveyLogSessionTypeVector_getitem(swigCPtr, index);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return (SurveyLogSessionTypeProxy)cPtr;
  }

}
}
