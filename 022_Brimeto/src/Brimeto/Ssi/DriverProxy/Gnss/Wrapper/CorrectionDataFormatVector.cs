/*
 * Wraps a native vector of CorrectionDataFormatProxy values, with indexing and foreach support
 * through a nested enumerator. Unlike vectors of object proxies, getitem receives a plain int from
 * native code and casts it, so no per-element wrapper or handle is created. Count calls size, and
 * the enumerator rereads Count on each MoveNext. The vector itself is released by Dispose or the
 * finalizer, and only when this wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Common;
using Brimeto.Ssi;
using AntennaBridge;

public class CorrectionDataFormatVector : System.Collections.Generic.IEnumerable<CorrectionDataFormatProxy>, System.Collections.IEnumerable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set by the constructor; only an owning wrapper deletes the native vector.
  /// </summary>
  protected bool swigCMemOwn;

  internal CorrectionDataFormatVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(CorrectionDataFormatVector obj) {
    // Lets a null vector reach native code as a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CorrectionDataFormatVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes callers; clearing the flag and zeroing the handle make any later call a
    // no-op.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_CorrectionDataFormatVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CorrectionDataFormatProxy this[int index]  
  {
    get 
    {
      return getitem(index);    
    } 
  } 

  public int Count {
    get {
      // This int, cast from the native uint size, is the bound that the indexer and the enumerator
      // rely on.
      return (int)size();
    }
  }

  System.Collections.Generic.IEnumerator<CorrectionDataFormatProxy> System.Collections.Generic.IEnumerable<CorrectionDataFormatProxy>.GetEnumerator() {
    return new CorrectionDataFormatVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new CorrectionDataFormatVectorEnumerator(this);
  }

  /// <summary>
  /// Used by foreach on the concrete type, so the loop works on the sealed enumerator directly.
  /// </summary>
  public CorrectionDataFormatVectorEnumerator GetEnumerator() {
    return new CorrectionDataFormatVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class CorrectionDataFormatVectorEnumerator : System.Collections.Generic.IEnumerator<CorrectionDataFormatProxy>,
    System.Collections.IEnumerator
  {
    private CorrectionDataFormatVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Holds the boxed value from the last successful MoveNext; Current unboxes it.
    /// </summary>
    private object currentObject;

    public CorrectionDataFormatVectorEnumerator(CorrectionDataFormatVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    new public CorrectionDataFormatProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // After the final MoveNext returns false, the index stays at Count - 1, so this throws
        // only if the vector has shrunk since then.
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (CorrectionDataFormatProxy)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Count is fetched from native code each step. With 2 elements the index moves -1, 0, 1, and
      // the third call returns false.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        // Boxing the value here lets Current return it without another native call.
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
    uint ret = NativeGnss.CSharp_CorrectionDataFormatVector_size(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public CorrectionDataFormatProxy getitem(int index) {
    // The element comes back as an int and is converted by cast; the pending-exception check runs
    // before the cast result is returned.
    int ret = NativeGnss.CSharp_CorrectionDataFormatVector_getitem(swigCPtr, index);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return (CorrectionDataFormatProxy)ret;
  }

  /// <summary>
  /// The wrapper owns the newly created native vector.
  /// </summary>
  public CorrectionDataFormatVector() : this(NativeGnss.CSharp_new_CorrectionDataFormatVector(), true) {
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

}
}
