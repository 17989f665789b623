using System;
using System.Runtime.InteropServices;
using App.ScanResolution;

namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {

/// <summary>
/// Preset view of a native scan resolution; the preset is read from and written to the driver.
/// </summary>
public class IResolutionPresetProxy : IScanResolutionProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while this class keeps the derived one; both address the
  /// same native object through different views.
  /// </summary>
  internal IResolutionPresetProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBindings.CSharp_IResolutionPresetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~IResolutionPresetProxy() {
    Dispose();
  }

  override public void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBindings.CSharp_delete_IResolutionPresetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base's swigCMemOwn is cleared above before base.Dispose runs, so ownership no longer
      // applies when the base releases its handle.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual PresetTypeVector listSupportedPresetTypes() {
    // The vector is created as owning, so disposing it, or its finalizer, deletes the native
    // vector.
    PresetTypeVector ret = new PresetTypeVector(NativeBindings.CSharp_IResolutionPresetProxy_listSupportedPresetTypes(swigCPtr), true);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  public virtual PresetTypeProxy getPresetType() {
    PresetTypeProxy ret = (PresetTypeProxy)NativeBindings.CSharp_IResolutionPresetProxy_getPresetType(swigCPtr);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
    return ret;
  }

  public virtual void setPresetType(PresetTypeProxy presetType) {
    // The preset is passed as its int value; this setter does no range check of its own.
    NativeBindings.CSharp_IResolutionPresetProxy_setPresetType(swigCPtr, (int)presetType);
    if (NativeBindings.PendingExceptions.HasPendingException) throw NativeBindings.PendingExceptions.TakePendingException();
  }

}

}
