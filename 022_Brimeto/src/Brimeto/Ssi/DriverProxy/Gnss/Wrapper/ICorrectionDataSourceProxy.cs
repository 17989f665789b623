namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

/// <summary>
/// Managed wrapper around a native correction data source. It holds the native pointer and a flag
/// saying whether this wrapper must delete the native object.
/// </summary>
public class ICorrectionDataSourceProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived wrappers share one ownership flag. Whichever Dispose level runs first
  /// clears it, so the native object is deleted at most once across the hierarchy.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, Dispose only forgets the pointer and never deletes the native object.
  /// The HandleRef keeps this wrapper reachable for the length of each native call made with it.
  /// </summary>
  internal ICorrectionDataSourceProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the static getters below accept null and pass a null
  /// pointer to the native side.
  /// </summary>
  internal static HandleRef getCPtr(ICorrectionDataSourceProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path for wrappers that were never disposed. It shares Dispose, so the delete-once
  /// rule holds on both paths.
  /// </summary>
  ~ICorrectionDataSourceProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes Dispose calls on this object, so an explicit call and the finalizer
    // cannot both reach the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete, so a repeated Dispose cannot delete the object
          // again, even if the delete throws.
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ICorrectionDataSourceProxy(swigCPtr);
        }
        // The handle is zeroed even when not owned, so later native calls get a null pointer
        // rather than a stale address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once disposed explicitly, the finalizer has nothing left to do.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Returns null when the native call yields a zero pointer. The wrapper it returns is built
  /// non-owning, so disposing it never deletes the native object.
  /// </summary>
  public static ICorrectionDataSourceAdvancedProxy getCorrectionDataSourceAdvanced(ICorrectionDataSourceProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceAdvanced(ICorrectionDataSourceProxy.getCPtr(iObj));
    ICorrectionDataSourceAdvancedProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceAdvancedProxy(cPtr, false);
    // Native errors are parked as a pending exception and raised here, after the call. Any wrapper
    // already built is then dropped and the exception reaches the caller instead.
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Every getter below repeats this pattern: null on a zero pointer, a non-owning wrapper
  /// otherwise, and any pending native error thrown before returning.
  /// </summary>
  public static ICorrectionDataSourceBluetoothRoverSettingsProxy getCorrectionDataSourceBluetoothRoverSettings(ICorrectionDataSourceProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceBluetoothRoverSettings(ICorrectionDataSourceProxy.getCPtr(iObj));
    ICorrectionDataSourceBluetoothRoverSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceBluetoothRoverSettingsProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ICorrectionDataSourceBrimetoHubSettingsProxy getCorrectionDataSourceBrimetoHubSettings(ICorrectionDataSourceProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceBrimetoHubSettings(ICorrectionDataSourceProxy.getCPtr(iObj));
    ICorrectionDataSourceBrimetoHubSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceBrimetoHubSettingsProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ICorrectionDataSourceDirectIPSettingsProxy getCorrectionDataSourceDirectIPSettings(ICorrectionDataSourceProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceDirectIPSettings(ICorrectionDataSourceProxy.getCPtr(iObj));
    ICorrectionDataSourceDirectIPSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceDirectIPSettingsProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ICorrectionDataSourceGSMInternalSettingsProxy getCorrectionDataSourceGSMInternalSettings(ICorrectionDataSourceProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceGSMInternalSettings(ICorrectionDataSourceProxy.getCPtr(iObj));
    ICorrectionDataSourceGSMInternalSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceGSMInternalSettingsProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ICorrectionDataSourcePPPServiceSettingsProxy getCorrectionDataSourcePPPServiceSettings(ICorrectionDataSourceProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourcePPPServiceSettings(ICorrectionDataSourceProxy.getCPtr(iObj));
    ICorrectionDataSourcePPPServiceSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourcePPPServiceSettingsProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ICorrectionDataSourceRTXViaIpSettingsProxy getCorrectionDataSourceRTXViaIpSettings(ICorrectionDataSourceProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceRTXViaIpSettings(ICorrectionDataSourceProxy.getCPtr(iObj));
    ICorrectionDataSourceRTXViaIpSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceRTXViaIpSettingsProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ICorrectionDataSourceTCPSettingsProxy getCorrectionDataSourceTCPSettings(ICorrectionDataSourceProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceTCPSettings(ICorrectionDataSourceProxy.getCPtr(iObj));
    ICorrectionDataSourceTCPSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceTCPSettingsProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ICorrectionDataSourceBaseSettingsProxy getCorrectionDataSourceBaseSettings(ICorrectionDataSourceProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceBaseSettings(ICorrectionDataSourceProxy.getCPtr(iObj));
    ICorrectionDataSourceBaseSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceBaseSettingsProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ICorrectionDataSourceRadioRoverSettingsProxy getCorrectionDataSourceRadioRoverSettings(ICorrectionDataSourceProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceRadioRoverSettings(ICorrectionDataSourceProxy.getCPtr(iObj));
    ICorrectionDataSourceRadioRoverSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceRadioRoverSettingsProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ICorrectionDataSourceNTRIPSettingsProxy getCorrectionDataSourceNTRIPSettings(ICorrectionDataSourceProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceNTRIPSettings(ICorrectionDataSourceProxy.getCPtr(iObj));
    ICorrectionDataSourceNTRIPSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceNTRIPSettingsProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public static ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy getCorrectionDataSourceNTRIPWithVRSPositionSettings(ICorrectionDataSourceProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceNTRIPWithVRSPositionSettings(ICorrectionDataSourceProxy.getCPtr(iObj));
    ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
