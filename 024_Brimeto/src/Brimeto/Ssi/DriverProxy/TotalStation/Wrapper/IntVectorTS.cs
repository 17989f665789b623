/*
 * Exposes a native vector of ints as a read-only IEnumerable<int>. Count and the indexer each call
 * AutolockCalibration.SwigBootstrap on the held handle, and the enumerator steps an index from -1
 * up to Count-1, caching each value it reads. Every native call is followed by a PendingException
 * check that throws instead of returning. The native vector is deleted only when this wrapper owns
 * it, once, from Dispose or the finalizer.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

using System.Collections;
using System.Collections.Generic;

public class IntVectorTS :  IEnumerable<int>
              {
  HandleRef swigCPtr;
  /// <summary>
  /// Set to true by the public constructor. The internal constructor takes it from the caller, and
  /// Dispose deletes the native vector only while it is true.
  /// </summary>
  protected bool swigCMemOwn;
  internal IntVectorTS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  internal static HandleRef GetCPtr(IntVectorTS obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    return new HandleRef(null, IntPtr.Zero);
  }
  ~IntVectorTS() {
    Dispose();
  }
  public virtual void Dispose() {
      // Clearing ownership first and then zeroing the handle makes any later Dispose skip the
      // delete.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            AutolockCalibration.SwigBootstrap.delete_IntVectorTS(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
  }

  public int this[int index]  {
    get   { return getitem(index); }
  }

  public int Count {
    // Each read of Count makes a native size call, and the unsigned result is cast to int.
    get { return (int)size(); }
  }

  public sealed class IntVectorTSEnumerator : IEnumerator, IEnumerator<int>
  {
    IntVectorTS collectionRef;
    int currentIndex;
    
    public IntVectorTSEnumerator(IntVectorTS collection) {
      collectionRef = collection;
      currentIndex = -1;
    }

    public int Current {
      get {
        if (currentIndex == (-1))
          throw new InvalidOperationException("Enumeration not started.");
        // The count is read again here, so the end check follows the vector's current native size.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // currentObject holds a boxed int set by MoveNext, and it is unboxed here.
        return (int)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    object currentObject = null;

    public bool MoveNext() {
      // Example with Count 3: three calls return true and leave the index at 2, and the fourth
      // returns false with the index still at 2. An empty vector makes the first call return
      // false, so Current keeps throwing "not started".
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex + 1 < size);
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

  public IntVectorTSEnumerator GetEnumerator() {
    return new IntVectorTSEnumerator(this);
  }
  IEnumerator<int> IEnumerable<int>.GetEnumerator() {
    return new IntVectorTSEnumerator(this);
  }
  IEnumerator IEnumerable.GetEnumerator() {
    return new IntVectorTSEnumerator(this);
  }
   public uint size() {
    uint ret = AutolockCalibration.SwigBootstrap.IntVectorTS_size(swigCPtr);
    if (AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public int getitem(int index) {
    // Returns the int value itself, so nothing here refers back to the native vector once the call
    // returns.
    int ret = AutolockCalibration.SwigBootstrap.IntVectorTS_getitem(swigCPtr, index);
    if (AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Creates an empty native vector owned by this wrapper, and throws if the native side reported
  /// an error.
  /// </summary>
  public IntVectorTS() : this(AutolockCalibration.SwigBootstrap.new_IntVectorTS(), true) {
    if (AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

}

}
