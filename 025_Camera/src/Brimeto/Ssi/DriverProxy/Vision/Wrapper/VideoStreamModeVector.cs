/*
 * Wraps a native vector of white balance types behind a handle so managed code can count, index
 * and enumerate it. Reads go through VisionNative using the stored handle, and after each native
 * call any error recorded in the pending exception state is rethrown as a managed exception. The
 * ownership flag decides whether Dispose deletes the native vector or only drops the handle. The
 * nested enumerator fetches one item per step through the indexer.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary> 
/// Collection of VideoStreamModes.
/// </summary>

public class VideoStreamModeVector : global::System.Collections.Generic.IEnumerable<VideoStreamModeProxy>
 {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native vector; the public constructor sets it, the
  /// internal one takes it from its caller.
  /// </summary>
  protected bool swigCMemOwn;

  
  /*<summary>
  * Internal use only
  * </summary>
  */
  
  internal VideoStreamModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  
  /*<summary>
  * Internal use only
  * </summary>
  */
  
  internal static HandleRef GetHandle(VideoStreamModeVector obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

 
  ~VideoStreamModeVector() {
    // Runs Dispose from the finalizer; after an explicit Dispose the handle is already zero, so
    // nothing native happens.
    Dispose();
  }


  
  /*<summary>
  * Clean up resources/memory allocations tied to this class
  * </summary>
  */
  
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete so no later pass can delete the vector a
          // second time.
          swigCMemOwn = false;
          VisionNative.DeleteVideoStreamModeVector(swigCPtr);
        }
        // The handle is zeroed for non-owning wrappers too, which makes any later Dispose a no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public VideoStreamModeProxy this[int index]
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
      // The native size is unsigned and is cast to int for indexing and enumeration.
      return (int)size();
    }
  }


  
  /*<summary>
  * Returns an enumerator
  * </summary>
  */
  
	System.Collections.Generic.IEnumerator<VideoStreamModeProxy> global::System.Collections.Generic.IEnumerable<VideoStreamModeProxy>.GetEnumerator()
	{
	  return new VideoStreamModeVectorEnumerator(this);
  }

  
  /*<summary>
  * Returns an enumerator
  * </summary>
  */
  
  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
{
    return new VideoStreamModeVectorEnumerator(this);
}

  
  /*<summary>
  * Returns an enumerator
  * </summary>
  */
  
  public VideoStreamModeVectorEnumerator GetEnumerator()
{
    return new VideoStreamModeVectorEnumerator(this);
  }

  
  /*<summary>
  * Type-safe enumerator
  * </summary>
  */
  
  public sealed class VideoStreamModeVectorEnumerator : global::System.Collections.Generic.IEnumerator<VideoStreamModeProxy>, System.Collections.IEnumerator
  {
    private VideoStreamModeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public VideoStreamModeVectorEnumerator(VideoStreamModeVector collection) {
      collectionRef = collection;
      // -1 means positioned before the first item; Current throws until MoveNext succeeds.
      currentIndex = -1;
      currentObject = null;
    }

    // Used to satisfy interface
    System.Object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public VideoStreamModeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Count is re-read from native code, so Current throws if the vector has shrunk below the
        // cached position.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (VideoStreamModeProxy)currentObject;
      }
    }

    // Type-safe version of IEnumerator.MoveNext
    public bool MoveNext() {
      int size = collectionRef.Count;
      // For three items, MoveNext succeeds at indices 0, 1 and 2; the fourth call returns false
      // and the index stays at 2.
      bool moveOkay = (currentIndex+1 < size) && (size != 0);
      if (moveOkay) {
        currentIndex++;
        // The item is stored so Current does not call native code again.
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
    uint ret = VisionNative.VideoStreamModeVectorSize(swigCPtr);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  
  /*<summary>
  * Gets item at given index
  * </summary>
  */
  
  public VideoStreamModeProxy getitem(int index) {
    int ret = VisionNative.VideoStreamModeVectorGetitem(swigCPtr, index);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return (VideoStreamModeProxy)ret;
  }

  
  /*<summary>
  * Class constructor
  * </summary>
  */
  
  public VideoStreamModeVector() : this(VisionNative.NewVideoStreamModeVector(), true) {
    // Chains to the internal constructor with a new native vector and ownership set, then rethrows
    // any error raised while creating it.
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

}

} // namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
