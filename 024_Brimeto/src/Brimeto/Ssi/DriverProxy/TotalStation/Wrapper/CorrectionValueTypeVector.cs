/*
 * Presents a native vector of CorrectionValueTypeProxy values as an enumerable .NET collection.
 * Reads of the size and of single elements go through SwigBootstrap, and after each call a flagged
 * pending native exception is thrown on the managed side. The wrapper holds a handle plus an
 * ownership flag, and only an owning wrapper deletes the native vector, at most once, through
 * Dispose or its finalizer. Enumeration is index-based and asks the native side for Count on every
 * step.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using AutolockCalibration;

public class CorrectionValueTypeVector : System.Collections.Generic.IEnumerable<CorrectionValueTypeProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Used for vectors handed over from native code; cMemoryOwn decides whether Dispose will delete
  /// the pointer.
  /// </summary>
  internal CorrectionValueTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(CorrectionValueTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CorrectionValueTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_CorrectionValueTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public uint size() {
    uint ret = SwigBootstrap.CorrectionValueTypeVector_size(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public CorrectionValueTypeProxy getitem(int index) {
    int ret = SwigBootstrap.CorrectionValueTypeVector_getitem(swigCPtr, index);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return (CorrectionValueTypeProxy)ret;
  }

  /// <summary>
  /// Creates a new native vector that this wrapper owns. If creation flags a native failure, the
  /// exception is thrown after the handle has already been stored.
  /// </summary>
  public CorrectionValueTypeVector() : this(SwigBootstrap.new_CorrectionValueTypeVector(), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public CorrectionValueTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public CorrectionValueTypeVectorEnumerator GetEnumerator() {
    return new CorrectionValueTypeVectorEnumerator(this);
  }

  System.Collections.Generic.IEnumerator<CorrectionValueTypeProxy> System.Collections.Generic.IEnumerable<CorrectionValueTypeProxy>.GetEnumerator() {
    return new CorrectionValueTypeVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new CorrectionValueTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class CorrectionValueTypeVectorEnumerator : System.Collections.Generic.IEnumerator<CorrectionValueTypeProxy>, System.Collections.IEnumerator {
    private CorrectionValueTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public CorrectionValueTypeVectorEnumerator(CorrectionValueTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public CorrectionValueTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (CorrectionValueTypeProxy)currentObject;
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
      // Worked case with Count 2: starting from -1, the first two calls move to 0 and then 1 and
      // return true. The third finds 1+1 not below 2, returns false and leaves the index at 1.
      bool moveOkay = (currentIndex+1 < size) ? true : false;
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    /// <summary>
    /// Returns to the not-started state, so Current throws until MoveNext succeeds again.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }
    
    public void Dispose() {
    currentIndex = -1;
    currentObject = null;
}
  }

}

}
