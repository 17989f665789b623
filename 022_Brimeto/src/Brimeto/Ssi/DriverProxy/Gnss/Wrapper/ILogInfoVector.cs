using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using AntennaBridge;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Read-only enumerable view over a native vector of log info entries. Items are non-owning
/// wrappers, so the vector must stay alive while they are used.
/// </summary>
public class ILogInfoVector : global::System.Collections.Generic.IEnumerable<ILogInfoProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ILogInfoVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(ILogInfoVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogInfoVector() {
    Dispose();
  }

  /// <summary>
  /// Unlike the proxy classes, this zeroes the handle even when the wrapper does not own the native
  /// vector.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NativeGnss.CSharp_delete_ILogInfoVector(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public uint size() {
    uint ret = NativeGnss.CSharp_ILogInfoVector_size(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public ILogInfoProxy getitem(int index) {
    IntPtr cPtr = NativeGnss.CSharp_ILogInfoVector_getitem(swigCPtr, index);
    ILogInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogInfoProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public ILogInfoProxy this[int index]  {
    get {
      return getitem(index);
    }
  } 

  /// <summary>
  /// size() is unsigned, so a count above int.MaxValue would wrap to a negative number here.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  } 

  System.Collections.Generic.IEnumerator<ILogInfoProxy> System.Collections.Generic.IEnumerable<ILogInfoProxy>.GetEnumerator() {
    return new ILogInfoVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ILogInfoVectorEnumerator(this);
  }

  public ILogInfoVectorEnumerator GetEnumerator() {
    return new ILogInfoVectorEnumerator(this);
  }

  public sealed class ILogInfoVectorEnumerator : System.Collections.IEnumerator
      , System.Collections.Generic.IEnumerator<ILogInfoProxy>
  {
    private ILogInfoVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public ILogInfoVectorEnumerator(ILogInfoVector collection) {
      collectionRef = collection;
      // -1 marks the position before the first element, so Current throws until MoveNext succeeds.
      currentIndex = -1;
      currentObject = null;
    }

    public ILogInfoProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (ILogInfoProxy)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Count is read again from native code on every step, so a size change shows up during
      // enumeration.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        // Each step creates a new non-owning wrapper for the element.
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
