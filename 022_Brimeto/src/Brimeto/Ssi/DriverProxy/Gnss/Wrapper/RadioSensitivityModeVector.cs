/*
 * Presents a native list of radio sensitivity modes as a read-only enumerable collection. Reads go
 * through getitem and size, each a native call followed by a rethrow of any exception the native
 * layer left pending. The nested enumerator steps through the indexer from 0 to Count-1 and asks
 * for Count again on each step. The wrapper deletes the native vector on Dispose or finalization
 * only when its ownership flag is true, and afterwards the handle is zero.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class RadioSensitivityModeVector : global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerable<RadioSensitivityModeProxy>
 {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native vector. The public constructor sets it,
  /// while the internal constructor takes it from the caller.
  /// </summary>
  protected bool swigCMemOwn;

  internal RadioSensitivityModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef ToHandleRef(RadioSensitivityModeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RadioSensitivityModeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle skips the whole block, so a second Dispose, or the finalizer after an
      // explicit Dispose, does nothing native.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AntennaBridge.NativeGnss.CSharp_delete_RadioSensitivityModeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    public RadioSensitivityModeProxy this[int index]  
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
            // An unchecked uint-to-int cast; sizes past int.MaxValue would wrap to negative
            // values.
            return (int)size();  
        }  
    }

  IEnumerator<RadioSensitivityModeProxy> IEnumerable<RadioSensitivityModeProxy>.GetEnumerator() {
    return new RadioSensitivityModeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new RadioSensitivityModeVectorEnumerator(this);
  }

  /// <summary>
  /// This is the overload foreach picks; the two interface versions above return the same
  /// enumerator.
  /// </summary>
  public RadioSensitivityModeVectorEnumerator GetEnumerator() {
    return new RadioSensitivityModeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class RadioSensitivityModeVectorEnumerator : global::System.Collections.IEnumerator
    , global::System.Collections.Generic.IEnumerator<RadioSensitivityModeProxy> 
  {
      private RadioSensitivityModeVector collectionRef;
      private int currentIndex;
      private object currentObject;
      public RadioSensitivityModeVectorEnumerator(RadioSensitivityModeVector collection) {
          collectionRef = collection;
          // Starting at -1 means MoveNext must be called once before Current is valid.
          currentIndex = -1;
          currentObject = null;
      }

      // Type-safe iterator Current
      public RadioSensitivityModeProxy Current {
          get {
            if (currentIndex == -1)
            {
              throw new System.InvalidOperationException("Enumeration not started.");
            }
            // The index never passes the last position through MoveNext. With Count 2 it stops at
            // 1, so Current keeps returning the second item unless Count shrinks below 2.
            if (currentIndex > collectionRef.Count - 1)
            {
              throw new System.InvalidOperationException("Enumeration finished.");
            }
            return (RadioSensitivityModeProxy)currentObject;
          }
      }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
          get {
              return Current;
          }
      }

      public bool MoveNext() {
          int size = collectionRef.Count;
          // For Count 0, currentIndex+1 is 0, which is not below 0, so the first call returns
          // false and the index stays at -1.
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
      /// Clears only the position and the cached item; the native vector is untouched.
      /// </summary>
      public void Dispose() {
          currentIndex = -1;
          currentObject = null;
      }

  }

  public uint size() {
    uint ret = AntennaBridge.NativeGnss.CSharp_RadioSensitivityModeVector_size(swigCPtr);
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public RadioSensitivityModeProxy getitem(int index) {
    // No managed bounds check is made before the native call, and the returned int is cast to the
    // enum.
    int ret = AntennaBridge.NativeGnss.CSharp_RadioSensitivityModeVector_getitem(swigCPtr, index);
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
    return (RadioSensitivityModeProxy)ret;
  }

  /// <summary>
  /// The wrapper owns the freshly created native vector and deletes it on Dispose.
  /// </summary>
  public RadioSensitivityModeVector() : this(AntennaBridge.NativeGnss.CSharp_new_RadioSensitivityModeVector(), true) {
    if (AntennaBridge.NativeGnss.PendingExceptionState.CanThrow) throw AntennaBridge.NativeGnss.PendingExceptionState.TakePendingException();
  }

}

}
