/*
 * Gives .NET access to a native sequence of 3D points through Count, an indexer and foreach. Every
 * read goes straight to the native size and getitem bindings. The nested enumerator steps through
 * indexes 0 to Count-1 by way of the indexer. Elements come back as point wrappers that are not
 * marked as owners of their native objects. The vector wrapper deletes its own native storage on
 * Dispose or finalization when it owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using App.ScanResolution;

namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {

public class I3DPointVector : System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<Brimeto.Ssi.DriverProxy.Common.Wrapper.I3DPointProxy>
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal I3DPointVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(I3DPointVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~I3DPointVector() {
    Dispose();
  }

  /// <summary>
  /// Disposal is locked and can be repeated: once the handle is zeroed, later calls only repeat
  /// SuppressFinalize.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBindings.CSharp_delete_I3DPointVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// There is no bounds check here; the index goes to the native getitem call as given.
  /// </summary>
  public Brimeto.Ssi.DriverProxy.Common.Wrapper.I3DPointProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)Size();
    }
  }

  #region IEnumerable<DriverProxy.I3DPointProxy> implementation
  System.Collections.Generic.IEnumerator<Brimeto.Ssi.DriverProxy.Common.Wrapper.I3DPointProxy> System.Collections.Generic.IEnumerable<Brimeto.Ssi.DriverProxy.Common.Wrapper.I3DPointProxy>.GetEnumerator() {
    return new I3DPointVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new I3DPointVectorEnumerator(this);
  }
  #endregion

  #region IEnumerable Implementation
  public I3DPointVectorEnumerator GetEnumerator() {
    return new I3DPointVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class I3DPointVectorEnumerator : System.Collections.Generic.IEnumerator<Brimeto.Ssi.DriverProxy.Common.Wrapper.I3DPointProxy>, System.Collections.IEnumerator {
    private I3DPointVector collectionRef;
    private int currentIndex;
    private object currentObject;
    public I3DPointVectorEnumerator(I3DPointVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public Brimeto.Ssi.DriverProxy.Common.Wrapper.I3DPointProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (Brimeto.Ssi.DriverProxy.Common.Wrapper.I3DPointProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// A fresh enumerator sits at -1, so for an empty vector the first call tests 0 &lt; 0 and
    /// returns false without reading anything.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size != 0);
      if (moveOkay) {
          currentIndex++;
          currentObject = collectionRef[currentIndex];
      } 
      return moveOkay;
    }

    /// <summary>
    /// After a reset, the same enumerator walks the vector again from index 0 on the next MoveNext.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;;
    }

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }
  #endregion

  public uint Size() {
    uint ret = NativeBindings.CSharp_I3DPointVector_size(swigCPtr);
    // If the native call left a pending exception, it is removed and thrown here before any size
    // is returned.
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  public Brimeto.Ssi.DriverProxy.Common.Wrapper.I3DPointProxy getitem(int index) {
    // A zero pointer becomes null. Any other pointer is wrapped with ownership false, so the
    // returned wrapper is not marked as owner of the element.
    IntPtr cPtr = NativeBindings.CSharp_I3DPointVector_getitem(swigCPtr, index);
    Brimeto.Ssi.DriverProxy.Common.Wrapper.I3DPointProxy ret = (cPtr == IntPtr.Zero) ? null : new Brimeto.Ssi.DriverProxy.Common.Wrapper.I3DPointProxy(cPtr, false);
    // This check runs after wrapping, so when the call fails it throws and the wrapper built from
    // its pointer is discarded.
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  public I3DPointVector() : this(NativeBindings.CSharp_new_I3DPointVector(), true) {
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
  }
}

}
