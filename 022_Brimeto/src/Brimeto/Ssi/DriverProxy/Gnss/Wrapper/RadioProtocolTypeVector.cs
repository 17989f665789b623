/*
 * Presents a native list of radio protocol types as a read-only enumerable collection. The indexer
 * and Count delegate to getitem and size. Each of those calls native code and rethrows any pending
 * native exception, so the collection caches nothing. The nested enumerator walks indices 0 to
 * Count-1 through the indexer and re-reads Count on every step. Dispose deletes the native vector
 * only when this wrapper owns it, then zeroes swigCPtr.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class RadioProtocolTypeVector : global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerable<RadioProtocolTypeProxy>
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RadioProtocolTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef ToHandleRef(RadioProtocolTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RadioProtocolTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AntennaBridge.NativeGnss.CSharp_delete_RadioProtocolTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    public RadioProtocolTypeProxy this[int index]  
    {  
        get   
        {  
            return getitem(index);  
        }  
    }  

    public int Count  
    {  
        get   
        {  
            // The uint size is cast unchecked to int, so a size above int.MaxValue would appear
            // negative.
            return (int)size();  
        }  
    }

  IEnumerator<RadioProtocolTypeProxy> IEnumerable<RadioProtocolTypeProxy>.GetEnumerator() {
    return new RadioProtocolTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new RadioProtocolTypeVectorEnumerator(this);
  }

  /// <summary>
  /// foreach binds to this public method, and both explicit interface versions return the same
  /// enumerator type.
  /// </summary>
  public RadioProtocolTypeVectorEnumerator GetEnumerator() {
    return new RadioProtocolTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class RadioProtocolTypeVectorEnumerator : global::System.Collections.IEnumerator
    , global::System.Collections.Generic.IEnumerator<RadioProtocolTypeProxy> 
  {
      private RadioProtocolTypeVector collectionRef;
      private int currentIndex;
      private object currentObject;
      public RadioProtocolTypeVectorEnumerator(RadioProtocolTypeVector collection) {
          collectionRef = collection;
          // The value -1 marks the position before the first element; Current throws until
          // MoveNext succeeds.
          currentIndex = -1;
          currentObject = null;
      }

      // Type-safe iterator Current
      public RadioProtocolTypeProxy Current {
          get {
            if (currentIndex == -1)
            {
              throw new System.InvalidOperationException("Enumeration not started.");
            }
            // After MoveNext returns false, the index stays on the last element, so this throws
            // only if Count has since dropped. For example, with Count 3 the index stops at 2 and
            // Current still returns the third item.
            if (currentIndex > collectionRef.Count - 1)
            {
              throw new System.InvalidOperationException("Enumeration finished.");
            }
            return (RadioProtocolTypeProxy)currentObject;
          }
      }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
          get {
              return Current;
          }
      }

      public bool MoveNext() {
          // Count is fetched from native code on every call, so a change in the item count between
          // steps is seen on the next step.
          int size = collectionRef.Count;
          bool moveOkay = (currentIndex+1 < size) && (size > 0);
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
      /// This only resets the position; the collection is left undisposed.
      /// </summary>
      public void Dispose() {
          currentIndex = -1;
          currentObject = null;
      }

  }

  public uint size() {
    uint ret = AntennaBridge.NativeGnss.CSharp_RadioProtocolTypeVector_size(swigCPtr);
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public RadioProtocolTypeProxy getitem(int index) {
    // The index goes to native code with no managed range check, and the int result is cast to the
    // enum.
    int ret = AntennaBridge.NativeGnss.CSharp_RadioProtocolTypeVector_getitem(swigCPtr, index);
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return (RadioProtocolTypeProxy)ret;
  }

  /// <summary>
  /// The new native vector is owned, so Dispose or the finalizer deletes it.
  /// </summary>
  public RadioProtocolTypeVector() : this(AntennaBridge.NativeGnss.CSharp_new_RadioProtocolTypeVector(), true) {
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
  }

}

}
