/*
 * Wraps native serial settings for an external radio link: port, baud rate, data bits, stop bits
 * and parity. The object is built on the radio-settings wrapper through a native upcast, in the
 * same way as its sibling classes. Each getter and setter forwards one value to native code and
 * rethrows any pending native error.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

using System;
using System.Runtime.InteropServices;
using AntennaBridge;

public class ILinkParameterExternalRadioSettingsProxy : ILinkParameterRadioSettingsProxy {
  private HandleRef swigCPtr;
  /// <summary>
  /// Keeps the derived pointer for the serial calls, while the base class gets the upcast one.
  /// </summary>
  internal ILinkParameterExternalRadioSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeGnss.CSharp_ILinkParameterExternalRadioSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILinkParameterExternalRadioSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILinkParameterExternalRadioSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes this class's native object once if it is owned, zeroes the pointer, then calls
  /// base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NativeGnss.CSharp_delete_ILinkParameterExternalRadioSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    if(ReferenceEquals(this, obj)) {
      return true;
    }

    ILinkParameterExternalRadioSettingsProxy other = obj as ILinkParameterExternalRadioSettingsProxy;
    // Equality compares only the derived native address.
    return other != null && swigCPtr.Handle.ToInt64() == ((ILinkParameterExternalRadioSettingsProxy)obj).swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }


  public virtual int getPort() {
    // The value is returned only when no native error is pending; otherwise the exception is
    // thrown and the value is discarded.
    int ret = NativeGnss.CSharp_ILinkParameterExternalRadioSettingsProxy_getPort(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setPort(int port) {
    // The managed side does not check the range; the port is passed through as given.
    NativeGnss.CSharp_ILinkParameterExternalRadioSettingsProxy_setPort(swigCPtr, port);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual int getBaudRate() {
    int ret = NativeGnss.CSharp_ILinkParameterExternalRadioSettingsProxy_getBaudRate(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setBaudRate(int baudrate) {
    // The baud rate is passed through unchanged, with any validation left to native code.
    NativeGnss.CSharp_ILinkParameterExternalRadioSettingsProxy_setBaudRate(swigCPtr, baudrate);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual int getDataBits() {
    int ret = NativeGnss.CSharp_ILinkParameterExternalRadioSettingsProxy_getDataBits(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setDataBits(int databits) {
    NativeGnss.CSharp_ILinkParameterExternalRadioSettingsProxy_setDataBits(swigCPtr, databits);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual int getStopBits() {
    int ret = NativeGnss.CSharp_ILinkParameterExternalRadioSettingsProxy_getStopBits(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return ret;
  }

  public virtual void setStopBits(int stopbits) {
    NativeGnss.CSharp_ILinkParameterExternalRadioSettingsProxy_setStopBits(swigCPtr, stopbits);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

  public virtual ParityProxy getParity() {
    // Parity crosses the boundary as an int; the cast does not validate it, so an unknown native
    // value comes back as an unnamed ParityProxy value.
    int ret = NativeGnss.CSharp_ILinkParameterExternalRadioSettingsProxy_getParity(swigCPtr);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
    return (ParityProxy)ret;
  }

  public virtual void setParity(ParityProxy parity) {
    // The enum is sent as its underlying int value.
    NativeGnss.CSharp_ILinkParameterExternalRadioSettingsProxy_setParity(swigCPtr, (int)parity);
    if (NativeGnss.PendingExceptionState.CanThrow) throw NativeGnss.PendingExceptionState.TakePendingException();
  }

}

}
