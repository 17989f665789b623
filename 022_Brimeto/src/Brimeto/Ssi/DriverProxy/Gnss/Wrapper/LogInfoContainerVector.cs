using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using AntennaBridge;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Enumerates native containers through the indexer. Each item wrapper is created only when it is
/// reached.
/// </summary>
public class LogInfoContainerVector : global::System.Collections.Generic.IEnumerable<LogInfoContainerProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LogInfoContainerVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPointer(LogInfoContainerVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LogInfoContainerVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Here the handle is zeroed even when this wrapper never owned the vector, so any call after
      // Dispose passes a zero handle.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NativeGnss.CSharp_delete_LogInfoContainerVector(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public uint size() {
    uint ret = NativeGnss.CSharp_LogInfoContainerVector_size(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public LogInfoContainerProxy getitem(int index) {
    IntPtr cPtr = NativeGnss.CSharp_LogInfoContainerVector_getitem(swigCPtr, index);
    // Each call builds a new non-owning wrapper, so two reads of one index are different objects
    // and disposing either frees nothing.
    LogInfoContainerProxy ret = (cPtr == IntPtr.Zero) ? null : new LogInfoContainerProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public LogInfoContainerProxy this[int index]  {
    get {
      return getitem(index);
    }
  } 

  /// <summary>
  /// The native uint size is cast to int. Enumeration re-reads it on every step, costing one native
  /// call each time.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  } 

  System.Collections.Generic.IEnumerator<LogInfoContainerProxy> System.Collections.Generic.IEnumerable<LogInfoContainerProxy>.GetEnumerator() {
    return new LogInfoContainerVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new LogInfoContainerVectorEnumerator(this);
  }

  public LogInfoContainerVectorEnumerator GetEnumerator() {
    return new LogInfoContainerVectorEnumerator(this);
  }

  public sealed class LogInfoContainerVectorEnumerator : System.Collections.IEnumerator
      , System.Collections.Generic.IEnumerator<LogInfoContainerProxy>
  {
    private LogInfoContainerVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public LogInfoContainerVectorEnumerator(LogInfoContainerVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public LogInfoContainerProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // Returns the wrapper cached by MoveNext, or null if the native item pointer was zero.
        return (LogInfoContainerProxy)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // With currentIndex at -1, size 0 gives 0 < 0, so an empty vector stops at once.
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
        currentIndex = -1;
        currentObject = null;
    }
  }
}

}
