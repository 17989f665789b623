/*
 * Gives .NET access to a native sequence of frame types by index and by foreach. Count and the
 * indexer call the native size and getitem bindings on every use, so nothing is cached on the
 * managed side. The nested enumerator walks indexes 0 to Count-1 through the indexer. The wrapper
 * deletes the native vector on Dispose or finalization only if it owns it, which holds for vectors
 * built with the public constructor.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using App.ScanResolution;

namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {

public class FrameTypeVectorScanner : System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<Brimeto.Ssi.DriverProxy.Common.Wrapper.FrameTypeProxy>
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal FrameTypeVectorScanner(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(FrameTypeVectorScanner obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FrameTypeVectorScanner() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBindings.CSharp_delete_FrameTypeVectorScanner(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The index goes to getitem unchecked; any error the native side leaves pending is thrown from
  /// there.
  /// </summary>
  public Brimeto.Ssi.DriverProxy.Common.Wrapper.FrameTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The native size is unsigned and is cast to int here, so every Count read is a native call.
      return (int)Size();
    }
  }

  #region IEnumerable<FrameTypeProxy> implementation
  System.Collections.Generic.IEnumerator<Brimeto.Ssi.DriverProxy.Common.Wrapper.FrameTypeProxy> System.Collections.Generic.IEnumerable<Brimeto.Ssi.DriverProxy.Common.Wrapper.FrameTypeProxy>.GetEnumerator() {
    return new FrameTypeVectorScannerEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new FrameTypeVectorScannerEnumerator(this);
  }
  #endregion

  #region IEnumerable Implementation
  /// <summary>
  /// This public, non-interface GetEnumerator lets foreach use the sealed enumerator type directly.
  /// </summary>
  public FrameTypeVectorScannerEnumerator GetEnumerator() {
    return new FrameTypeVectorScannerEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class FrameTypeVectorScannerEnumerator : System.Collections.Generic.IEnumerator<Brimeto.Ssi.DriverProxy.Common.Wrapper.FrameTypeProxy>, System.Collections.IEnumerator {
    private FrameTypeVectorScanner collectionRef;
    private int currentIndex;
    private object currentObject;
    public FrameTypeVectorScannerEnumerator(FrameTypeVectorScanner collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public Brimeto.Ssi.DriverProxy.Common.Wrapper.FrameTypeProxy Current {
      get {
        // -1 means MoveNext has not yet succeeded since construction, Reset or Dispose.
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // The check runs against the current Count, so an element read earlier can no longer be
        // read if the native vector has shrunk below this index.
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (Brimeto.Ssi.DriverProxy.Common.Wrapper.FrameTypeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Count is re-read on each step. For a size of 3, the first three calls move to indexes 0, 1
    /// and 2, and the fourth returns false with the index left at 2.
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
    uint ret = NativeBindings.CSharp_FrameTypeVectorScanner_size(swigCPtr);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  public Brimeto.Ssi.DriverProxy.Common.Wrapper.FrameTypeProxy getitem(int index) {
    // The binding's result is cast straight to FrameTypeProxy, with no pointer wrapping or null
    // check here.
    Brimeto.Ssi.DriverProxy.Common.Wrapper.FrameTypeProxy ret = (Brimeto.Ssi.DriverProxy.Common.Wrapper.FrameTypeProxy)NativeBindings.CSharp_FrameTypeVectorScanner_getitem(swigCPtr, index);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Creates a new native vector owned by this wrapper, so Dispose will delete it.
  /// </summary>
  public FrameTypeVectorScanner() : this(NativeBindings.CSharp_new_FrameTypeVectorScanner(), true) {
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
  }
}

}
