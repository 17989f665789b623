/*
 * Wraps a native vector of BluetoothDeviceProxy elements so .NET code can index it and loop over
 * it with foreach. Count calls size, the indexer calls getitem, and the nested enumerator uses
 * both, so each foreach step makes two native calls. The wrapper keeps a native handle and an
 * ownership flag, and Dispose deletes the native vector only when the flag is set.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Common;
using Brimeto.Ssi;
using AntennaBridge;

public class BluetoothDeviceVector : System.Collections.Generic.IEnumerable<BluetoothDeviceProxy>, System.Collections.IEnumerable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable, so its finalizer cannot run, while a native call that
  /// receives the pointer is in progress.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native vector; wrappers built with false only refer to it.
  /// </summary>
  protected bool swigCMemOwn;

  internal BluetoothDeviceVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(BluetoothDeviceVector obj) {
    // A null wrapper becomes a zero handle, so callers can pass it straight to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BluetoothDeviceVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // Clearing swigCMemOwn before the delete and zeroing the handle afterwards make later calls,
    // including the finalizer's, skip the delete; the lock serializes concurrent callers.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_BluetoothDeviceVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public BluetoothDeviceProxy this[int index]  
  {
    get 
    {
      return getitem(index);    
    } 
  } 

  public int Count {
    get {
      // size returns uint, and this int is the bound that the enumerator compares its index
      // against.
      return (int)size();
    }
  }

  System.Collections.Generic.IEnumerator<BluetoothDeviceProxy> System.Collections.Generic.IEnumerable<BluetoothDeviceProxy>.GetEnumerator() {
    return new BluetoothDeviceVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new BluetoothDeviceVectorEnumerator(this);
  }

  /// <summary>
  /// This public overload lets foreach on the concrete type bind to the sealed enumerator without
  /// going through the interfaces.
  /// </summary>
  public BluetoothDeviceVectorEnumerator GetEnumerator() {
    return new BluetoothDeviceVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class BluetoothDeviceVectorEnumerator : System.Collections.Generic.IEnumerator<BluetoothDeviceProxy>,
    System.Collections.IEnumerator
  {
    private BluetoothDeviceVector collectionRef;
    /// <summary>
    /// -1 means positioned before the first element.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Holds the element fetched by the last successful MoveNext, so reading Current makes no
    /// native call.
    /// </summary>
    private object currentObject;

    public BluetoothDeviceVectorEnumerator(BluetoothDeviceVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    new public BluetoothDeviceProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // This compares against the live Count: after MoveNext returns false the index stays on
        // the last element, so the check throws only if the vector has shrunk since.
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (BluetoothDeviceProxy)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Count is read again on every step, so a change in size during iteration moves the stopping
      // point. With 3 elements the index goes 0, 1, 2, and the fourth call returns false with the
      // index left at 2.
      int size = collectionRef.Count;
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

  public uint size() {
    uint ret = NativeGnss.CSharp_BluetoothDeviceVector_size(swigCPtr);
    // Checked after every native call so an error recorded on the native side is thrown here
    // before ret is returned.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public BluetoothDeviceProxy getitem(int index) {
    IntPtr cPtr = NativeGnss.CSharp_BluetoothDeviceVector_getitem(swigCPtr, index);
    // A zero pointer becomes null; otherwise the proxy is built with ownership false, so its
    // Dispose leaves the native element alone.
    BluetoothDeviceProxy ret = (cPtr == IntPtr.Zero) ? null : new BluetoothDeviceProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Passes true, so this wrapper owns the new native vector and deletes it on Dispose.
  /// </summary>
  public BluetoothDeviceVector() : this(NativeGnss.CSharp_new_BluetoothDeviceVector(), true) {
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

}
}
