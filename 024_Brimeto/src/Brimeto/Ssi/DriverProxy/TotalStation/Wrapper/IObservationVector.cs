/*
 * Presents a native vector of observation objects as a read-only .NET collection of
 * ITSObservationProxy. Count and each element are read through AutolockCalibration.SwigBootstrap
 * calls on the held handle, and the enumerator walks indices 0 to Count-1 through the indexer.
 * After every native call, PendingException is checked, and when its IsSafe flag is true the taken
 * exception is thrown in place of a result. The native vector is deleted only if this wrapper owns
 * it, either from Dispose or from the finalizer, and the handle is then set to zero.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

using System.Collections;
using System.Collections.Generic;

public class IObservationVector :  IEnumerable<ITSObservationProxy>
              {
  HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native vector. The public constructor sets it to true, while
  /// the internal constructor takes the value from its caller.
  /// </summary>
  protected bool swigCMemOwn;
  internal IObservationVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  internal static HandleRef GetCPtr(IObservationVector obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    return new HandleRef(null, IntPtr.Zero);
  }
  ~IObservationVector() {
    Dispose();
  }
  public virtual void Dispose() {
      // The owner flag is cleared before the delete call and the handle is zeroed afterwards, so
      // any later Dispose call finds a zero handle and deletes nothing.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            AutolockCalibration.SwigBootstrap.delete_IObservationVector(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
  }

  public ITSObservationProxy this[int index]  {
    get   { return getitem(index); }
  }

  public int Count {
    get { return (int)size(); }
  }

  public sealed class IObservationVectorEnumerator : IEnumerator, IEnumerator<ITSObservationProxy>
  {
    IObservationVector collectionRef;
    int currentIndex;
    
    public IObservationVectorEnumerator(IObservationVector collection) {
      collectionRef = collection;
      currentIndex = -1;
    }

    public ITSObservationProxy Current {
      get {
        // The count is read from the native vector again on each call. Current throws before the
        // first MoveNext, and also when the index lies past the last element.
        if (currentIndex == (-1))
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (ITSObservationProxy)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    object currentObject = null;

    /// <summary>
    /// Example with Count 2: the first two calls move the index from -1 to 0 and then to 1, and
    /// each returns true. The third call returns false and leaves the index at 1, so Current still
    /// yields the last element.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex + 1 < size);
      if (moveOkay) {
        currentIndex++;
        // Each element is fetched once per step and cached here, so repeated reads of Current make
        // no native call.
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

  public IObservationVectorEnumerator GetEnumerator() {
    return new IObservationVectorEnumerator(this);
  }
  IEnumerator<ITSObservationProxy> IEnumerable<ITSObservationProxy>.GetEnumerator() {
    return new IObservationVectorEnumerator(this);
  }
  IEnumerator IEnumerable.GetEnumerator() {
    return new IObservationVectorEnumerator(this);
  }
   public uint size() {
    uint ret = AutolockCalibration.SwigBootstrap.IObservationVector_size(swigCPtr);
    if (AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public ITSObservationProxy getitem(int index) {
    IntPtr cPtr = AutolockCalibration.SwigBootstrap.IObservationVector_getitem(swigCPtr, index);
    // The element proxy is created with ownership false, so disposing it leaves the native element
    // in the vector. A zero pointer gives null.
    ITSObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new ITSObservationProxy(cPtr, false);
    if (AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Creates an empty native vector, and this wrapper owns it.
  /// </summary>
  public IObservationVector() : this(AutolockCalibration.SwigBootstrap.new_IObservationVector(), true) {
    if (AutolockCalibration.SwigBootstrap.PendingException.IsSafe) throw AutolockCalibration.SwigBootstrap.PendingException.TakePendingException();
  }

}

}
