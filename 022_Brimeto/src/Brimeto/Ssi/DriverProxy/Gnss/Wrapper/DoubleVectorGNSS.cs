namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {


using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Read-only view of a native vector of doubles. Count and each element are fetched from native
/// code on every access.
/// </summary>
public class DoubleVectorGNSS : global::System.Collections.Generic.IEnumerable<double>, global::System.Collections.IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DoubleVectorGNSS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(DoubleVectorGNSS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DoubleVectorGNSS() {  
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_DoubleVectorGNSS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public double this[int index]  {
      get {
      return getitem(index);
      }
  }
  
  /// <summary>
  /// The unsigned native size is cast to int, so a size above int.MaxValue would come out negative.
  /// </summary>
  public int Count {
      get {
        return (int)size();
      }
  }
    
  global::System.Collections.Generic.IEnumerator<double> global::System.Collections.Generic.IEnumerable<double>.GetEnumerator() {
    return new DoubleVectorGNSSEnumerator(this);
  }
    
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new DoubleVectorGNSSEnumerator(this);
  }
    
  public DoubleVectorGNSSEnumerator GetEnumerator() {
    return new DoubleVectorGNSSEnumerator(this);
  }

  public sealed class DoubleVectorGNSSEnumerator : global::System.Collections.Generic.IEnumerator<double>, global::System.Collections.IEnumerator {
	private DoubleVectorGNSS collectionRef;
    private int currentIndex;
    /// <summary>
    /// Elements are boxed into object when read in MoveNext and unboxed in Current.
    /// </summary>
    private object currentObject;
    public DoubleVectorGNSSEnumerator(DoubleVectorGNSS collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public double Current {
      get {
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        // Checked against the live Count, so a native vector that shrank after MoveNext makes this
        // throw instead of returning the saved value.
        if (currentIndex > collectionRef.Count - 1)
          throw new global::System.InvalidOperationException("Enumeration finished.");
        return (double)currentObject;
      }
    }

    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // For an empty vector the first call returns false, and Current keeps throwing "Enumeration
      // not started".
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

    /// <summary>
    /// After disposal Current throws "Enumeration not started". The native vector is not touched.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public uint size() {
    uint ret = NativeGnss.CSharp_DoubleVectorGNSS_size(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public double getitem(int index) {
    double ret = NativeGnss.CSharp_DoubleVectorGNSS_getitem(swigCPtr, index);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

}
}
