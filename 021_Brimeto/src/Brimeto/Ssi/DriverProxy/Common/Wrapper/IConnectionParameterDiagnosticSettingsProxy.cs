/*
 * Wraps a native diagnostic-settings connection parameter, exposing its parameter type and a
 * name/value setter through BrimetoSsiCommonPINVOKE. Both calls pass the stored native handle and
 * rethrow any exception the native layer left pending. Dispose, or the finalizer as a fallback,
 * deletes the native object only when this wrapper owns it. It then resets the handle to zero and
 * calls base.Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

    /// <summary>
    /// The connection parameter diagnostic settings.
    /// </summary>
    public class IConnectionParameterDiagnosticSettingsProxy : IConnectionParameterProxy {
     
        private HandleRef swigCPtr;
       

        /// <summary>
        /// The converted pointer goes to the base class, and the original is kept here for this
        /// type's own native calls.
        /// </summary>
        public IConnectionParameterDiagnosticSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IConnectionParameterDiagnosticSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(IConnectionParameterDiagnosticSettingsProxy obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~IConnectionParameterDiagnosticSettingsProxy() {
            Dispose();
        }


        public override void Dispose() {
          lock(this) {
            if(swigCPtr.Handle != IntPtr.Zero) {
              if(swigCMemOwn) {
                swigCMemOwn = false;
                BrimetoSsiCommonPINVOKE.delete_IConnectionParameterDiagnosticSettingsProxy(swigCPtr);
              }
              // The handle is zeroed even when the wrapper does not own the native object, so
              // later Dispose calls skip this block.
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            GC.SuppressFinalize(this);
            base.Dispose();
          }
        }

            public override bool Equals(object obj) {
    bool equals = false;
    if ((obj == null) || !(obj is IConnectionParameterDiagnosticSettingsProxy))
        equals = false;
    else
        equals = (((IConnectionParameterDiagnosticSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());

    return equals;
  }

  public override int GetHashCode() {
    // Hashes the native address, cast to int, so wrappers that are Equal share a hash code.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

        /// <summary>
        /// Gets the connection parameter type.
        /// </summary>
        public override ConnectionParameterTypeProxy getConnectionParameterType() {
    ConnectionParameterTypeProxy ret = (ConnectionParameterTypeProxy)BrimetoSsiCommonPINVOKE.IConnectionParameterDiagnosticSettingsProxy_getConnectionParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        /// <summary>
        /// Sets the given diagnostic parameter to the given value.
        /// </summary>
        /// <param name="parameter">the connection parameter</param>
        /// <param name="value">the new value of the connection parameter</param>
        public virtual void set(string parameter, string value) {
    // Both strings are passed unchanged, and a failure recorded by the native side surfaces as the
    // exception thrown on the next line.
    BrimetoSsiCommonPINVOKE.IConnectionParameterDiagnosticSettingsProxy_set(swigCPtr, parameter, value);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

    }

}
