/*
 * Wraps a native Bluetooth connection-parameter object so managed code can read its parameter type
 * and get or set its address through BrimetoSsiCommonPINVOKE. Every accessor passes the stored
 * native handle, then throws any exception the native layer left pending before it returns. The
 * native object's release is tied to this wrapper. Dispose, or the finalizer if Dispose is never
 * called, deletes it only when the wrapper owns it, and then hands off to the base class.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

    /// <summary>
    /// This interface provides settings for a Bluetooth module. Those settings are provided through a connection parameter object.
    /// </summary>
    public class IConnectionParameterBluetoothSettingsProxy : IConnectionParameterExternalSettingsProxy {
     
        /// <summary>
        /// Native handle for this type. HandleRef keeps the wrapper reachable for the length of
        /// each native call that receives it.
        /// </summary>
        private HandleRef swigCPtr;
       

        /// <summary>
        /// The base class gets the pointer converted by the upcast call, while this field keeps the
        /// original. cMemoryOwn decides whether Dispose deletes the native object.
        /// </summary>
        public IConnectionParameterBluetoothSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IConnectionParameterBluetoothSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(IConnectionParameterBluetoothSettingsProxy obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs Dispose when the wrapper is collected without an explicit Dispose call.
        /// </summary>
        ~IConnectionParameterBluetoothSettingsProxy() {
            Dispose();
        }


        public override void Dispose() {
          lock(this) {
            if(swigCPtr.Handle != IntPtr.Zero) {
              // The inherited ownership flag is cleared before the delete, so it is already false
              // when base.Dispose runs below.
              if(swigCMemOwn) {
                swigCMemOwn = false;
                BrimetoSsiCommonPINVOKE.delete_IConnectionParameterBluetoothSettingsProxy(swigCPtr);
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            GC.SuppressFinalize(this);
            base.Dispose();
          }
        }

            public override bool Equals(object obj) {
    bool equals = false;
    // Equality compares native addresses, so two wrappers around one native object are equal.
    if ((obj == null) || !(obj is IConnectionParameterBluetoothSettingsProxy))
        equals = false;
    else
        equals = (((IConnectionParameterBluetoothSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());

    return equals;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

        /// <summary>
        /// Gets the connection parameter type.
        /// </summary>
        public override ConnectionParameterTypeProxy getConnectionParameterType() {
    ConnectionParameterTypeProxy ret = (ConnectionParameterTypeProxy)BrimetoSsiCommonPINVOKE.IConnectionParameterBluetoothSettingsProxy_getConnectionParameterType(swigCPtr);
    // If a native exception is pending it is thrown here, and ret is discarded.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        /// <summary>
        /// Gets the Bluetooth Address
        /// </summary>
        public virtual string getAddress() {
    string ret = BrimetoSsiCommonPINVOKE.IConnectionParameterBluetoothSettingsProxy_getAddress(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        /// <summary>
        /// Sets the Bluetooth Address.
        /// </summary>
        /// <param name="address">the address of the Bluetooth module</param>
        public virtual void setAddress(string address) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterBluetoothSettingsProxy_setAddress(swigCPtr, address);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

    }

}
