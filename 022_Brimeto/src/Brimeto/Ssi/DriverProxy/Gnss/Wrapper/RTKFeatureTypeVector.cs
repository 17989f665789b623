/*
 * Exposes a native vector of RTK feature type values to .NET code through an indexer, Count and
 * foreach enumeration. The public constructor creates a new native vector that this wrapper owns.
 * The internal constructor adopts an existing pointer with an ownership flag chosen by the caller.
 * Indexing, Count and the enumerator all reach the data through size and getitem. Each of those
 * calls the native library and then throws any exception the native side left pending. Dispose,
 * called directly or from the finalizer, releases an owned native vector once.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class RTKFeatureTypeVector : global::System.Collections.Generic.IEnumerable<RTKFeatureTypeProxy>, global::System.Collections.IEnumerable
 {
  /// <summary>
  /// Native handle. HandleRef keeps this wrapper reachable while a native call that uses it is
  /// running. Dispose replaces it with a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef bld;
  /// <summary>
  /// True when this wrapper must delete the native vector. Dispose clears it before the delete, so
  /// a later Dispose cannot free the vector a second time.
  /// </summary>
  protected bool swigCMemOwn;

  internal RTKFeatureTypeVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    bld = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to a native call sends a null pointer
  /// rather than dereferencing the wrapper.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef GetCPtr(RTKFeatureTypeVector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.bld;
  }

  /// <summary>
  /// Lets an owned native vector be freed even when no one calls Dispose.
  /// </summary>
  ~RTKFeatureTypeVector() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps an explicit Dispose and another caller from both reaching the delete. A
  /// non-owning wrapper only drops its handle. SuppressFinalize runs even when the handle is
  /// already zero, so repeated calls do nothing further.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(bld.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::AntennaBridge.NativeGnss.CSharp_delete_RTKFeatureTypeVector(bld);
        }
        bld = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public RTKFeatureTypeProxy this[int index]  {
    get {
      // There is no bounds check in managed code, so an out-of-range index goes straight to the
      // native getitem.
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  global::System.Collections.Generic.IEnumerator<RTKFeatureTypeProxy> global::System.Collections.Generic.IEnumerable<RTKFeatureTypeProxy>.GetEnumerator() {
    return new RTKFeatureTypeVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new RTKFeatureTypeVectorEnumerator(this);
  }

  /// <summary>
  /// foreach binds to this public, strongly typed method rather than to the interface versions
  /// below, which return the same enumerator type.
  /// </summary>
  public RTKFeatureTypeVectorEnumerator GetEnumerator() {
    return new RTKFeatureTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class RTKFeatureTypeVectorEnumerator : global::System.Collections.Generic.IEnumerator<RTKFeatureTypeProxy>, global::System.Collections.IEnumerator
  {
    private RTKFeatureTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public RTKFeatureTypeVectorEnumerator(RTKFeatureTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public RTKFeatureTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new  global::System.InvalidOperationException("Enumeration not started.");
        // Count is fetched from native code again here, so this throws only when the vector has
        // shrunk below currentIndex+1. Example: with size 3, once MoveNext returns false the index
        // stays at 2, and Current still returns the element at 2.
        if (currentIndex > collectionRef.Count - 1)
          throw new  global::System.InvalidOperationException("Enumeration finished.");
        return (RTKFeatureTypeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Reading Count on every step means a vector that shrinks during iteration ends the loop
      // instead of reading past the end.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size != 0);
      if (moveOkay) {
        currentIndex++;
        // The element is fetched once and cached. Current returns this cached value without
        // calling native code again.
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }
    
    /// <summary>
    /// Resets the position just as Reset does. The enumerator holds no native resource of its own.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }
  public RTKFeatureTypeVector() : this(global::AntennaBridge.NativeGnss.CSharp_new_RTKFeatureTypeVector(), true) {
    if (global::AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw global::AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
  }

  public uint size() {
    uint ret = global::AntennaBridge.NativeGnss.CSharp_RTKFeatureTypeVector_size(bld);
    // Every native call is followed by this check, which turns an error raised on the native side
    // into a managed exception at the call site.
    if (global::AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw global::AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public RTKFeatureTypeProxy getitem(int index) {
    int ret = global::AntennaBridge.NativeGnss.CSharp_RTKFeatureTypeVector_getitem(bld, index);
    if (global::AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw global::AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    // The native result is a plain int. Casting it to the enum type does not check that it matches
    // a declared member.
    return (RTKFeatureTypeProxy)ret;
  }

}

}
