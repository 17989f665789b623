using System;
using System.Runtime.InteropServices;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

/// <summary>
/// Native imaging property; typed views of it are taken with the static get* methods.
/// </summary>
public class IImagingPropertyProxy : IDisposable {
  /// <summary>
  /// Handle of the native object; it is set to zero on dispose, so later calls through this proxy
  /// pass a null pointer to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this proxy must delete the native object. It is shared with derived classes, so
  /// one delete happens across the whole chain.
  /// </summary>
  protected bool swigCMemOwn;

  internal IImagingPropertyProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null proxy gives a zero handle, so the static get* methods pass a null pointer to the native
  /// side rather than throwing here.
  /// </summary>
  public static HandleRef getCPtr(IImagingPropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer and Dispose share one path; after the first run the handle is zero, so a second
  /// run makes no native call.
  /// </summary>
  ~IImagingPropertyProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps two Dispose calls on one proxy from interleaving between the checks and the
    // delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated or re-entrant call cannot delete
          // twice.
          swigCMemOwn = false;
          VisionNative.DeleteIImagingPropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed even when the proxy owned nothing, since there is nothing left
      // for the finalizer to do.
      GC.SuppressFinalize(this);
    }
  }

  public virtual ImagingPropertyTypeProxy getImagingPropertyType() {
    ImagingPropertyTypeProxy ret = (ImagingPropertyTypeProxy)VisionNative.IImagingPropertyProxyGetImagingPropertyType(swigCPtr);
    // Native errors are recorded as pending rather than thrown across the boundary; they are
    // rethrown here, after the return value has been read.
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Each static get* method returns a typed view of obj, or null when the native call yields a
  /// null pointer. The view is made with cMemoryOwn false, so disposing or finalizing it never
  /// deletes the native object.
  /// </summary>
  public static IImagePropertyCameraSpecsProxy getImagePropertyCameraSpecs(IImagingPropertyProxy obj) {
    IntPtr cPtr = VisionNative.IImagingPropertyProxyGetImagePropertyCameraSpecs(IImagingPropertyProxy.getCPtr(obj));
    // The view is built before the exception check; if an exception is pending it is dropped,
    // which frees nothing because it owns nothing.
    IImagePropertyCameraSpecsProxy ret = (cPtr == IntPtr.Zero) ? null : new IImagePropertyCameraSpecsProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IImagePropertyExtrinsicCameraRelativeToTelescopeProxy getImagePropertyExtrinsicCameraRelativeToTelescope(IImagingPropertyProxy obj) {
    IntPtr cPtr = VisionNative.IImagingPropertyProxyGetImagePropertyExtrinsicCameraRelativeToTelescope(IImagingPropertyProxy.getCPtr(obj));
    IImagePropertyExtrinsicCameraRelativeToTelescopeProxy ret = (cPtr == IntPtr.Zero) ? null : new IImagePropertyExtrinsicCameraRelativeToTelescopeProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy getImagePropertyExtrinsicTelescopeRelativeToInstrument(IImagingPropertyProxy obj) {
    IntPtr cPtr = VisionNative.IImagingPropertyProxyGetImagePropertyExtrinsicTelescopeRelativeToInstrument(IImagingPropertyProxy.getCPtr(obj));
    IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy ret = (cPtr == IntPtr.Zero) ? null : new IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IImagePropertyIntrinsicProxy getImagePropertyIntrinsic(IImagingPropertyProxy obj) {
    IntPtr cPtr = VisionNative.IImagingPropertyProxyGetImagePropertyIntrinsic(IImagingPropertyProxy.getCPtr(obj));
    IImagePropertyIntrinsicProxy ret = (cPtr == IntPtr.Zero) ? null : new IImagePropertyIntrinsicProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IImagePropertyIntrinsicDistortionProxy getImagePropertyIntrinsicDistortion(IImagingPropertyProxy obj) {
    IntPtr cPtr = VisionNative.IImagingPropertyProxyGetImagePropertyIntrinsicDistortion(IImagingPropertyProxy.getCPtr(obj));
    IImagePropertyIntrinsicDistortionProxy ret = (cPtr == IntPtr.Zero) ? null : new IImagePropertyIntrinsicDistortionProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IImagePropertyIntrinsicImageProxy getImagePropertyIntrinsicImage(IImagingPropertyProxy obj) {
    IntPtr cPtr = VisionNative.IImagingPropertyProxyGetImagePropertyIntrinsicImage(IImagingPropertyProxy.getCPtr(obj));
    IImagePropertyIntrinsicImageProxy ret = (cPtr == IntPtr.Zero) ? null : new IImagePropertyIntrinsicImageProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The white balance view shares the native object with obj and owns none of it.
  /// </summary>
  public static IImagePropertyWhiteBalanceProxy getImagePropertyWhiteBalance(IImagingPropertyProxy obj) {
    IntPtr cPtr = VisionNative.IImagingPropertyProxyGetImagePropertyWhiteBalance(IImagingPropertyProxy.getCPtr(obj));
    IImagePropertyWhiteBalanceProxy ret = (cPtr == IntPtr.Zero) ? null : new IImagePropertyWhiteBalanceProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IImagePropertyDigitalZoomStepProxy getImagePropertyDigitalZoomStep(IImagingPropertyProxy obj) {
    IntPtr cPtr = VisionNative.IImagingPropertyProxyGetImagePropertyDigitalZoomStep(IImagingPropertyProxy.getCPtr(obj));
    IImagePropertyDigitalZoomStepProxy ret = (cPtr == IntPtr.Zero) ? null : new IImagePropertyDigitalZoomStepProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IImagePropertyOpticalZoomStepProxy getImagePropertyOpticalZoomStep(IImagingPropertyProxy obj) {
    IntPtr cPtr = VisionNative.IImagingPropertyProxyGetImagePropertyOpticalZoomStep(IImagingPropertyProxy.getCPtr(obj));
    IImagePropertyOpticalZoomStepProxy ret = (cPtr == IntPtr.Zero) ? null : new IImagePropertyOpticalZoomStepProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Same non-owning pattern: a null obj or a null native result gives null.
  /// </summary>
  public static ICameraImagePropertyCameraIdProxy getCameraImagePropertyCameraId(IImagingPropertyProxy obj) {
    IntPtr cPtr = VisionNative.IImagingPropertyProxyGetCameraImagePropertyCameraId(IImagingPropertyProxy.getCPtr(obj));
    ICameraImagePropertyCameraIdProxy ret = (cPtr == IntPtr.Zero) ? null : new ICameraImagePropertyCameraIdProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static IImagePropertyFlipProxy getImagePropertyFlip(IImagingPropertyProxy obj) {
    IntPtr cPtr = VisionNative.IImagingPropertyProxyGetImagePropertyFlip(IImagingPropertyProxy.getCPtr(obj));
    IImagePropertyFlipProxy ret = (cPtr == IntPtr.Zero) ? null : new IImagePropertyFlipProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ICameraImagePropertyOrientationProxy getCameraImagePropertyOrientation(IImagingPropertyProxy obj) {
    IntPtr cPtr = VisionNative.IImagingPropertyProxyGetCameraImagePropertyOrientation(IImagingPropertyProxy.getCPtr(obj));
    ICameraImagePropertyOrientationProxy ret = (cPtr == IntPtr.Zero) ? null : new ICameraImagePropertyOrientationProxy(cPtr, false);
    if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
    return ret;
  }

}

}
