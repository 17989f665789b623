namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using AntennaBridge;

/// <summary>
/// Vector of enum values. getitem casts the native int to LogParameterTypeProxy, so elements have
/// no handle and need no disposal.
/// </summary>
public class LogParameterTypeVector : IEnumerable<LogParameterTypeProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LogParameterTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(LogParameterTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LogParameterTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The flag is cleared first, so repeated Dispose calls delete at most once.
          NativeGnss.CSharp_delete_LogParameterTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public LogParameterTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {    
    get {      
      return (int)size();    
    }  
  }

  IEnumerator<LogParameterTypeProxy> IEnumerable<LogParameterTypeProxy>.GetEnumerator() {
    return new LogParameterTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new LogParameterTypeVectorEnumerator(this);
  }

  public LogParameterTypeVectorEnumerator GetEnumerator() {
    return new LogParameterTypeVectorEnumerator(this);
  }

  public sealed class LogParameterTypeVectorEnumerator : System.Collections.Generic.IEnumerator<LogParameterTypeProxy> 
{
    private LogParameterTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;
    public LogParameterTypeVectorEnumerator(LogParameterTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public LogParameterTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // Count is queried from native code again. If the vector shrank below the cached index,
        // this throws even though a value is cached.
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (LogParameterTypeProxy)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // From -1, size 2 gives indices 0 and 1, then false.
      bool moveOkay = (currentIndex+1 < size) ? true : false;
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

  public uint size() {
    uint ret = NativeGnss.CSharp_LogParameterTypeVector_size(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public LogParameterTypeProxy getitem(int index) {
    int cPtr = NativeGnss.CSharp_LogParameterTypeVector_getitem(swigCPtr, index);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    // Any int from native code becomes a LogParameterTypeProxy, named member or not, because enum
    // casts are unchecked.
    return (LogParameterTypeProxy)cPtr;
  }

}
}
