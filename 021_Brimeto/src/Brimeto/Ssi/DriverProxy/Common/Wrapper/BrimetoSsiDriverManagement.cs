namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using App.Connection;

/// <summary>
/// Module functions of the native driver-management module.
/// </summary>
public class BrimetoSsiDriverManagement {
  public static IDriverManagerProxy getDriverManagerInstance() {
    IntPtr cPtr = NativeDriverInterop.GetDriverManagerInstance();
    // A zero pointer gives null. The wrapper is never owning, so disposing it never deletes the
    // native manager.
    IDriverManagerProxy ret = (cPtr == IntPtr.Zero) ? null : new IDriverManagerProxy(cPtr, false);
    if (NativeDriverInterop.PendingExceptionState.IsPending) throw NativeDriverInterop.PendingExceptionState.TakePendingException();
    return ret;
  }
}

}
