/*
 * Makes a native vector of RTX data stream values readable from .NET as an indexed, counted and
 * enumerable collection. A new native vector comes from the public constructor, owned by this
 * wrapper. An existing one comes through the internal constructor along with an ownership flag.
 * size and getitem are the only native calls for data, and the indexer, Count and the nested
 * enumerator are built on them. A pending native exception is thrown after each call, and Dispose
 * or the finalizer frees an owned vector exactly once.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class RTXDataStreamVector : global::System.Collections.Generic.IEnumerable<RTXDataStreamProxy>, global::System.Collections.IEnumerable
 {
  /// <summary>
  /// Holds the native pointer. Dispose swaps it for a zero handle, and later checks rely on that
  /// zero to know the vector is released.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef ble;
  /// <summary>
  /// Decides whether Dispose calls the native delete. It is false for wrappers that only borrow a
  /// vector owned elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  internal RTXDataStreamVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    ble = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns null into a zero handle for native calls that take an optional vector.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef GetCPtr(RTXDataStreamVector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.ble;
  }

  ~RTXDataStreamVector() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the native delete, and the handle is zeroed whether or not this
  /// wrapper owned it. Under the lock, only one caller can see a non-zero owned handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(ble.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::AntennaBridge.NativeGnss.CSharp_delete_RTXDataStreamVector(ble);
        }
        ble = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public RTXDataStreamProxy this[int index]  {
    get {
      // Each read is a fresh native call with no managed caching, so the value reflects the native
      // vector at that moment.
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The unsigned native size is cast to int to give the signed Count that collection callers
      // use.
      return (int)size();
    }
  }

  global::System.Collections.Generic.IEnumerator<RTXDataStreamProxy> global::System.Collections.Generic.IEnumerable<RTXDataStreamProxy>.GetEnumerator() {
    return new RTXDataStreamVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new RTXDataStreamVectorEnumerator(this);
  }

  public RTXDataStreamVectorEnumerator GetEnumerator() {
    return new RTXDataStreamVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class RTXDataStreamVectorEnumerator : global::System.Collections.Generic.IEnumerator<RTXDataStreamProxy>, global::System.Collections.IEnumerator
  {
    private RTXDataStreamVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public RTXDataStreamVectorEnumerator(RTXDataStreamVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public RTXDataStreamProxy Current {
      get {
        if (currentIndex == -1)
          throw new  global::System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new  global::System.InvalidOperationException("Enumeration finished.");
        return (RTXDataStreamProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // currentIndex starts at -1, so the first call succeeds exactly when the vector is
      // non-empty. For an empty vector, 0 < 0 fails and the loop never runs.
      bool moveOkay = (currentIndex+1 < size) && (size != 0);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    /// <summary>
    /// Puts the enumerator back before the first element. The next MoveNext reads the element at
    /// index 0 again from native code.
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
  public RTXDataStreamVector() : this(global::AntennaBridge.NativeGnss.CSharp_new_RTXDataStreamVector(), true) {
    // A failure in the native constructor is raised here, after the handle has been stored with
    // ownership set to true.
    if (global::AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw global::AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
  }

  public uint size() {
    uint ret = global::AntennaBridge.NativeGnss.CSharp_RTXDataStreamVector_size(ble);
    if (global::AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw global::AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public RTXDataStreamProxy getitem(int index) {
    int ret = global::AntennaBridge.NativeGnss.CSharp_RTXDataStreamVector_getitem(ble, index);
    // The native int is cast to the enum without range checking, so an unknown value passes
    // through as an unnamed enum value.
    if (global::AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw global::AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return (RTXDataStreamProxy)ret;
  }

}

}
