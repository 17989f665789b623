namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using AntennaBridge;

/// <summary>
/// Enumerates a native vector by fetching one item at a time through getitem. The native object is
/// deleted only when this wrapper owns it.
/// </summary>
public class AntennaTypeVector : IEnumerable<AntennaTypeProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AntennaTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(AntennaTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AntennaTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_AntennaTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public AntennaTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {    
    get {      
      // The native size is a uint and is cast to int for Count.
      return (int)size();    
    }  
  }

  IEnumerator<AntennaTypeProxy> IEnumerable<AntennaTypeProxy>.GetEnumerator() {
    return new AntennaTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new AntennaTypeVectorEnumerator(this);
  }

  /// <summary>
  /// Returning the concrete enumerator lets foreach use it without going through the interface.
  /// </summary>
  public AntennaTypeVectorEnumerator GetEnumerator() {
    return new AntennaTypeVectorEnumerator(this);
  }

  public sealed class AntennaTypeVectorEnumerator : System.Collections.Generic.IEnumerator<AntennaTypeProxy> 
{
    private AntennaTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;
    public AntennaTypeVectorEnumerator(AntennaTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public AntennaTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // Count is read again here, so a vector that shrank after the last MoveNext also reports
        // the enumeration as finished.
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (AntennaTypeProxy)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Count is read again on each step, so every MoveNext makes a native size call, and a change
      // in size during enumeration is followed rather than detected.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) ? true : false;
      if (moveOkay) {
        currentIndex++;
        // The item is fetched once here and cached, so reading Current makes no native call.
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// Only resets the position. The vector itself is not disposed.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public uint size() {
    uint ret = NativeGnss.CSharp_AntennaTypeVector_size(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public AntennaTypeProxy getitem(int index) {
    int cPtr = NativeGnss.CSharp_AntennaTypeVector_getitem(swigCPtr, index);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    // The native int is cast to AntennaTypeProxy without a range check.
    return (AntennaTypeProxy)cPtr;
  }

}
}
