/*
 * Presents a native string vector as a managed collection of strings. Count and the indexer each
 * make a native call, to size and getitem. The nested enumerator walks indexes 0 to Count - 1 and
 * caches each string in MoveNext, so Current needs no native call. When the wrapper owns its
 * native vector, it deletes it once on Dispose or finalization. Every native call is followed by a
 * NativeGnss.PendingExceptionState check that rethrows any pending exception.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {


using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class StringVectorGNSS : global::System.Collections.Generic.IEnumerable<string>, global::System.Collections.IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StringVectorGNSS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(StringVectorGNSS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StringVectorGNSS() {  
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Deletes only when owned, then zeroes the handle so repeat calls do nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_StringVectorGNSS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public string this[int index]  {
      get {
      return getitem(index);
      }
  }
  
  /// <summary>
  /// Casts the unsigned native size to int on every read.
  /// </summary>
  public int Count {
      get {
        return (int)size();
      }
  }
    
  global::System.Collections.Generic.IEnumerator<string> global::System.Collections.Generic.IEnumerable<string>.GetEnumerator() {
    return new StringVectorGNSSEnumerator(this);
  }
    
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new StringVectorGNSSEnumerator(this);
  }
    
  public StringVectorGNSSEnumerator GetEnumerator() {
    return new StringVectorGNSSEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class StringVectorGNSSEnumerator : global::System.Collections.Generic.IEnumerator<string>, global::System.Collections.IEnumerator {
	private StringVectorGNSS collectionRef;
    private int currentIndex;
    /// <summary>
    /// Holds the string fetched by the last successful MoveNext.
    /// </summary>
    private object currentObject;
    public StringVectorGNSSEnumerator(StringVectorGNSS collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public string Current {
      get {
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        // Trips only if the native vector shrank after the string was fetched, since MoveNext
        // stops at Count - 1.
        if (currentIndex > collectionRef.Count - 1)
          throw new global::System.InvalidOperationException("Enumeration finished.");
        return (string)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// With Count 0, moveOkay is false at once and the index stays -1, so Current then throws
    /// "Enumeration not started."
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
      currentObject = null;
    }

    /// <summary>
    /// Only resets position; the vector itself is not disposed.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public uint size() {
    uint ret = NativeGnss.CSharp_StringVectorGNSS_size(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Returns the string marshalled from native code only after the pending-exception check passes.
  /// </summary>
  public string getitem(int index) {
    string ret = NativeGnss.CSharp_StringVectorGNSS_getitem(swigCPtr, index);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Creates a new native string vector owned by this wrapper.
  /// </summary>
  public StringVectorGNSS() : this(NativeGnss.CSharp_new_StringVectorGNSS(), true) {
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

}
}
