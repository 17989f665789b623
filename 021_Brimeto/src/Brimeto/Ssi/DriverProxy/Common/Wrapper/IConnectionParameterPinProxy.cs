/*
 * Wraps a native PIN connection parameter so managed code can read its type and get or set the PIN
 * string through BrimetoSsiCommonPINVOKE. Each accessor uses the stored native handle and throws
 * any exception left pending after the native call. The wrapper owns the native object only when
 * it is constructed with cMemoryOwn true. In that case Dispose or the finalizer deletes the object
 * once, before delegating to the base class.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

    /// <summary>
    /// The PIN connection parameter.
    /// </summary>
    public class IConnectionParameterPinProxy : IConnectionParameterProxy {
     
        private HandleRef swigCPtr;
       

        public IConnectionParameterPinProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IConnectionParameterPinProxy_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so null can still be converted for a native call.
        /// </summary>
        public static HandleRef getCPtr(IConnectionParameterPinProxy obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~IConnectionParameterPinProxy() {
            Dispose();
        }


        public override void Dispose() {
          // The lock keeps two concurrent Dispose calls from both passing the ownership check and
          // deleting the native object twice.
          lock(this) {
            if(swigCPtr.Handle != IntPtr.Zero) {
              if(swigCMemOwn) {
                swigCMemOwn = false;
                BrimetoSsiCommonPINVOKE.delete_IConnectionParameterPinProxy(swigCPtr);
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            // Suppressing finalization after an explicit Dispose keeps the finalizer from running
            // Dispose a second time.
            GC.SuppressFinalize(this);
            base.Dispose();
          }
        }

            public override bool Equals(object obj) {
    bool equals = false;
    if ((obj == null) || !(obj is IConnectionParameterPinProxy))
        equals = false;
    else
        equals = (((IConnectionParameterPinProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());

    return equals;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

        /// <summary>
        /// Gets the connection parameter type.
        /// </summary>
        public override ConnectionParameterTypeProxy getConnectionParameterType() {
    ConnectionParameterTypeProxy ret = (ConnectionParameterTypeProxy)BrimetoSsiCommonPINVOKE.IConnectionParameterPinProxy_getConnectionParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        /// <summary>
        /// Gets the PIN.
        /// </summary>
        public virtual string getPin() {
    string ret = BrimetoSsiCommonPINVOKE.IConnectionParameterPinProxy_getPin(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        /// <summary>
        /// Sets the PIN.
        /// </summary>
        /// <param name="pin">The pin.</param>
        public virtual void setPin(string pin) {
    // The PIN string goes to the native object unchanged, and no check on it is made in this
    // method.
    BrimetoSsiCommonPINVOKE.IConnectionParameterPinProxy_setPin(swigCPtr, pin);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

    }

}
