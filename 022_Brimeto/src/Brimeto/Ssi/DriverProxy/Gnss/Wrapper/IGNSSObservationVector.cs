/*
 * Exposes a native vector of GNSS observations as an enumerable collection whose elements come
 * back as borrowed IGNSSObservationProxy wrappers. Reading the size or an element each calls into
 * NativeGnss. The nested enumerator walks indices through Count and the indexer and rereads the
 * native size at every step. The public constructor creates a new native vector and owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using AntennaBridge;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;

public class IGNSSObservationVector : global::System.Collections.Generic.IEnumerable<IGNSSObservationProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IGNSSObservationVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(IGNSSObservationVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGNSSObservationVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NativeGnss.CSharp_delete_IGNSSObservationVector(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public uint size() {
    uint ret = NativeGnss.CSharp_IGNSSObservationVector_size(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Elements are wrapped as borrowed, so disposing one never deletes it from the vector; a zero
  /// pointer gives null.
  /// </summary>
  public IGNSSObservationProxy getitem(int index) {
    IntPtr cPtr = NativeGnss.CSharp_IGNSSObservationVector_getitem(swigCPtr, index);
    IGNSSObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IGNSSObservationProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public IGNSSObservationVector() : this(NativeGnss.CSharp_new_IGNSSObservationVector(), true) {
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public IGNSSObservationProxy this[int index]  {
    get {
      return getitem(index);
    }
  } 

  /// <summary>
  /// Converts the native unsigned size to int. Each read calls native code, so a loop that tests
  /// Count repeats that call.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  } 

  System.Collections.Generic.IEnumerator<IGNSSObservationProxy> System.Collections.Generic.IEnumerable<IGNSSObservationProxy>.GetEnumerator() {
    return new IGNSSObservationVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new IGNSSObservationVectorEnumerator(this);
  }

  /// <summary>
  /// This concretely typed GetEnumerator lets foreach use the nested enumerator directly; both
  /// explicit interface versions return the same type.
  /// </summary>
  public IGNSSObservationVectorEnumerator GetEnumerator() {
    return new IGNSSObservationVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class IGNSSObservationVectorEnumerator : System.Collections.IEnumerator
      , System.Collections.Generic.IEnumerator<IGNSSObservationProxy>
  {
    private IGNSSObservationVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public IGNSSObservationVectorEnumerator(IGNSSObservationVector collection) {
      collectionRef = collection;
      // -1 means before the first element, so MoveNext must run before Current is read.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public IGNSSObservationProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (IGNSSObservationProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// For a vector of 2, the first two calls move to indices 0 and 1 and return true. The third
    /// finds 1+1 &lt; 2 false, leaves the index at 1 and returns false, so Current still returns
    /// the last element.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        // The element is fetched once here and cached, so reading Current again makes no native
        // call.
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// Only resets the cursor; the vector and its elements are left undisposed.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }
}

}
