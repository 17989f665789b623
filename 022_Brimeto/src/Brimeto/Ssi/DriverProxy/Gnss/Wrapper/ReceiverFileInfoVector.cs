using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using AntennaBridge;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Enumerable view over a native vector of file entries; every count and element read is a separate
/// native call.
/// </summary>
public class ReceiverFileInfoVector : global::System.Collections.Generic.IEnumerable<ReceiverFileInfoProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ReceiverFileInfoVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(ReceiverFileInfoVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ReceiverFileInfoVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NativeGnss.CSharp_delete_ReceiverFileInfoVector(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public uint size() {
    uint ret = NativeGnss.CSharp_ReceiverFileInfoVector_size(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public ReceiverFileInfoProxy getitem(int index) {
    IntPtr cPtr = NativeGnss.CSharp_ReceiverFileInfoVector_getitem(swigCPtr, index);
    // A zero pointer becomes null; any other item is created non-owning, so disposing it leaves
    // the native entry in place.
    ReceiverFileInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new ReceiverFileInfoProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public ReceiverFileInfoProxy this[int index]  {
    get {
      return getitem(index);
    }
  } 

  public int Count {
    get {
      // size() is unsigned; this unchecked cast turns counts above int.MaxValue negative.
      return (int)size();
    }
  } 

  System.Collections.Generic.IEnumerator<ReceiverFileInfoProxy> System.Collections.Generic.IEnumerable<ReceiverFileInfoProxy>.GetEnumerator() {
    return new ReceiverFileInfoVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ReceiverFileInfoVectorEnumerator(this);
  }

  /// <summary>
  /// The public overload returns the concrete enumerator, which foreach binds to by pattern without
  /// going through the interfaces.
  /// </summary>
  public ReceiverFileInfoVectorEnumerator GetEnumerator() {
    return new ReceiverFileInfoVectorEnumerator(this);
  }

  public sealed class ReceiverFileInfoVectorEnumerator : System.Collections.IEnumerator
      , System.Collections.Generic.IEnumerator<ReceiverFileInfoProxy>
  {
    private ReceiverFileInfoVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public ReceiverFileInfoVectorEnumerator(ReceiverFileInfoVector collection) {
      collectionRef = collection;
      // -1 means "before the first element"; Current throws until MoveNext has succeeded once.
      currentIndex = -1;
      currentObject = null;
    }

    public ReceiverFileInfoProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Count is queried again here, so a vector that shrank after MoveNext makes Current throw
        // instead of returning a stale item.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (ReceiverFileInfoProxy)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Size is re-read on every step. With 3 items, indices 0, 1 and 2 are visited; the fourth
      // call sees 3 < 3 false and returns false.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size);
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
        // Dispose only rewinds the enumerator; no native memory is released.
        currentIndex = -1;
        currentObject = null;
    }
  }
}

}
