namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class INmeaSerialOutputSettingsProxy : INmeaOutputSettingsProxy {
  private HandleRef swigCPtr;

  internal INmeaSerialOutputSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_INmeaSerialOutputSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(INmeaSerialOutputSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~INmeaSerialOutputSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_INmeaSerialOutputSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Native cast of general NMEA output settings to the serial kind. A zero pointer yields null.
  /// Otherwise the wrapper does not own its memory, so disposing it never deletes the native
  /// object.
  /// </summary>
  public static INmeaSerialOutputSettingsProxy getNmeaSerialOutputSettings(INmeaOutputSettingsProxy iObj) {
    IntPtr cPtr = NativeGnss.CSharp_INmeaSerialOutputSettingsProxy_getNmeaSerialOutputSettings(INmeaOutputSettingsProxy.GetHandle(iObj));
    INmeaSerialOutputSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new INmeaSerialOutputSettingsProxy(cPtr, false);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual int getBaudrate() {
    int ret = NativeGnss.CSharp_INmeaSerialOutputSettingsProxy_getBaudrate(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The baud rate is passed through unchanged, and a native rejection is raised by the
  /// pending-exception check below.
  /// </summary>
  public virtual void setBaudrate(int baudrate) {
    NativeGnss.CSharp_INmeaSerialOutputSettingsProxy_setBaudrate(swigCPtr, baudrate);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual INmeaSerialOutputSettingsProxy.ParityProxy getParity() {
    INmeaSerialOutputSettingsProxy.ParityProxy ret = (INmeaSerialOutputSettingsProxy.ParityProxy)NativeGnss.CSharp_INmeaSerialOutputSettingsProxy_getParity(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setParity(INmeaSerialOutputSettingsProxy.ParityProxy parity) {
    // The enum crosses to native code as its int value.
    NativeGnss.CSharp_INmeaSerialOutputSettingsProxy_setParity(swigCPtr, (int)parity);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  /// <summary>
  /// Member order fixes the integers sent to native code: None is 0, Even is 1, Odd is 2.
  /// Reordering changes what native code receives.
  /// </summary>
  public enum ParityProxy {
    None,
    Even,
    Odd
  }
}

}
