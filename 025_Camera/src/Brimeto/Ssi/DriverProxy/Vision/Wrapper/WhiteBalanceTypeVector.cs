/*
 * Wraps a native vector of white balance types so managed code can count, index and enumerate it.
 * Each operation calls VisionNative with the stored handle and then checks the pending exception
 * state, turning native errors into managed exceptions. Whether Dispose deletes the native vector
 * depends on the ownership flag given at construction. Enumeration walks indices through the
 * indexer, fetching one item per step.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary> 
/// Collection of WhiteBalanceTypes.
/// </summary>

public class WhiteBalanceTypeVector : global::System.Collections.Generic.IEnumerable<WhiteBalanceTypeProxy>
 {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper owns the native vector and must delete it on Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  
  /*<summary>
  * Internal use only
  * </summary>
  */
  
  internal WhiteBalanceTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  
  /*<summary>
  * Internal use only
  * </summary>
  */
  
  internal static HandleRef GetHandle(WhiteBalanceTypeVector obj) {
    // Null becomes a zero handle, passed to native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

 
  ~WhiteBalanceTypeVector() {
    // Finalizer path; a prior Dispose leaves the handle zero, so this does nothing native.
    Dispose();
  }


  
  /*<summary>
  * Clean up resources/memory allocations tied to this class
  * </summary>
  */
  
  public virtual void Dispose() {
    lock(this) {
      // A zero handle marks the wrapper as already disposed, so repeated calls skip all native
      // work.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership first guarantees the native delete happens at most once.
          swigCMemOwn = false;
          VisionNative.DeleteWhiteBalanceTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every Dispose, so the finalizer does not run once Dispose has been called
      // directly.
      GC.SuppressFinalize(this);
    }
  }

  public WhiteBalanceTypeProxy this[int index]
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
      // The unsigned native size is cast to int for the indexer and enumerator.
      return (int)size();
    }
  }


  
  /*<summary>
  * Returns an enumerator
  * </summary>
  */
  
	System.Collections.Generic.IEnumerator<WhiteBalanceTypeProxy> global::System.Collections.Generic.IEnumerable<WhiteBalanceTypeProxy>.GetEnumerator()
	{
	  return new WhiteBalanceTypeVectorEnumerator(this);
  }

  
  /*<summary>
  * Returns an enumerator
  * </summary>
  */
  
  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
{
    return new WhiteBalanceTypeVectorEnumerator(this);
}

  
  /*<summary>
  * Returns an enumerator
  * </summary>
  */
  
  public WhiteBalanceTypeVectorEnumerator GetEnumerator()
{
    return new WhiteBalanceTypeVectorEnumerator(this);
  }

  
  /*<summary>
  * Type-safe enumerator
  * </summary>
  */
  
  public sealed class WhiteBalanceTypeVectorEnumerator : global::System.Collections.Generic.IEnumerator<WhiteBalanceTypeProxy>, System.Collections.IEnumerator
  {
    private WhiteBalanceTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public WhiteBalanceTypeVectorEnumerator(WhiteBalanceTypeVector collection) {
      collectionRef = collection;
      // Starts before the first element; Current throws until MoveNext advances.
      currentIndex = -1;
      currentObject = null;
    }

    // Used to satisfy interface
    System.Object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public WhiteBalanceTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Because Count is queried again, Current throws if the native vector now holds fewer
        // items than the position.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (WhiteBalanceTypeProxy)currentObject;
      }
    }

    // Type-safe version of IEnumerator.MoveNext
    public bool MoveNext() {
      int size = collectionRef.Count;
      // With two items, calls succeed at indices 0 and 1; the third returns false and leaves the
      // index at 1, so Current stays readable.
      bool moveOkay = (currentIndex+1 < size) && (size != 0);
      if (moveOkay) {
        currentIndex++;
        // The fetched value is kept so Current needs no further native call.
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

  
  /*<summary>
  * Returns the number of objects in the collection
  * </summary>
  */
  
  public uint size() {
    uint ret = VisionNative.WhiteBalanceTypeVectorSize(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  
  /*<summary>
  * Gets item a given index
  * </summary>
  */
  
  public WhiteBalanceTypeProxy getitem(int index) {
    int ret = VisionNative.WhiteBalanceTypeVectorGetitem(swigCPtr, index);
    // A native failure is rethrown here before the int result is cast to the item type.
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return (WhiteBalanceTypeProxy)ret;
  }

  
  /*<summary>
  * Class constructor
  * </summary>
  */
  
  public WhiteBalanceTypeVector() : this(VisionNative.NewWhiteBalanceTypeVector(), true) {
    // Creates an owned native vector via the internal constructor, then rethrows any error
    // recorded during creation.
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

}

} // namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
