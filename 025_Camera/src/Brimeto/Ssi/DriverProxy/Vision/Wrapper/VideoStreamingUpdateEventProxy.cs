using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Container class to store information on a Streaming Event
/// </summary>

public class VideoStreamingUpdateEventProxy : IDisposable {
  /// <summary>
  /// The handle keeps this wrapper reachable during native calls; Zero marks a disposed or empty
  /// wrapper.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; cleared before deletion so it runs
  /// at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /*
   * <summary>
   * Internal use only
   * </summary>
   */
  public VideoStreamingUpdateEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /*
   * <summary>
   * Internal use only
   * </summary>
   */
  public static HandleRef getCPtr(VideoStreamingUpdateEventProxy obj) {
    // A null wrapper maps to a Zero handle, so native calls receive a null pointer rather than a
    // managed exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so an undisposed owning wrapper still frees its native object on
  /// collection.
  /// </summary>
  ~VideoStreamingUpdateEventProxy() {
    Dispose();
  }


  /*
   * <summary>
   * Clean up resources and memory allocations for this class instance
   * </summary>
   */
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete so a second Dispose, from the finalizer or another
          // thread, cannot delete twice.
          swigCMemOwn = false;
          VisionNative.DeleteVideoStreamingUpdateEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /*
   * <summary>
   * Overridden comparison operator
   * </summary>
   */
  public override bool Equals(object obj) { 
    bool equal = false;    
    VideoStreamingUpdateEventProxy eq = obj as VideoStreamingUpdateEventProxy;    
    if ((eq == null) || (obj == null)) {      
      equal = false;    
    } else {      
      // Equality is identity of the native pointer, so two wrappers over one native object compare
      // equal.
      equal = (this.swigCPtr.Handle.ToInt64() == ((VideoStreamingUpdateEventProxy)obj).swigCPtr.Handle.ToInt64());    
    }    return equal;  
  }  

  /*
   * <summary>
   * Overridden GetHashCode functions.
   * </summary>
   */
  public override int GetHashCode() {    
    // On 64-bit the pointer is truncated to its low 32 bits; equal pointers still give equal
    // hashes.
    return (int)this.swigCPtr.Handle.ToInt64();  
  }  


  /*
   * <summary>
   * Class constructor
   * </summary>
   * <param name="imageCapture">The Image Capture Device which generates the Streaming Event</param>
   */
  public VideoStreamingUpdateEventProxy(IImageCaptureProxy imageCapture) : this(VisionNative.NewVideoStreamingUpdateEventProxy(IImageCaptureProxy.getCPtr(imageCapture)), true) {
    // Native errors are parked in a pending state and rethrown here after the call returns.
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
  }

  /*
   * <summary>
   * Retrieves the Image Capture Device which generated the Streaming Event.
   * </summary>
   * <returns>The Video Device</returns>
   */
  public IImageCaptureProxy getImageCapture() {
    // Passing false means the returned wrapper never deletes the capture device; this event does
    // not hand over ownership.
    IImageCaptureProxy ret = new IImageCaptureProxy(VisionNative.VideoStreamingUpdateEventProxyGetImageCapture(swigCPtr), false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }
}

} // namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
