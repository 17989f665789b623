/*
 * Wraps a native PUK connection parameter so managed code can read its type and get or set the PUK
 * string through BrimetoSsiCommonPINVOKE. After each native call the method checks for a pending
 * exception and throws it, so native errors arrive as managed exceptions. Ownership follows
 * cMemoryOwn. An owning wrapper deletes the native object on its first Dispose or from its
 * finalizer, and a non-owning one only drops its handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

    /// <summary>
    /// The PUK connection parameter.
    /// </summary>
    public class IConnectionParameterPukProxy : IConnectionParameterProxy {
     
        private HandleRef swigCPtr;
       

        /// <summary>
        /// The upcast pointer initializes the base part, and the raw pointer serves this class's
        /// own calls.
        /// </summary>
        public IConnectionParameterPukProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IConnectionParameterPukProxy_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(IConnectionParameterPukProxy obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~IConnectionParameterPukProxy() {
            Dispose();
        }


        public override void Dispose() {
          lock(this) {
            if(swigCPtr.Handle != IntPtr.Zero) {
              if(swigCMemOwn) {
                swigCMemOwn = false;
                BrimetoSsiCommonPINVOKE.delete_IConnectionParameterPukProxy(swigCPtr);
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            GC.SuppressFinalize(this);
            base.Dispose();
          }
        }

            public override bool Equals(object obj) {
    bool equals = false;
    // An object that is not of this type is never equal, even when it wraps the same native
    // address.
    if ((obj == null) || !(obj is IConnectionParameterPukProxy))
        equals = false;
    else
        equals = (((IConnectionParameterPukProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());

    return equals;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

        /// <summary>
        /// Gets the connection parameter type.
        /// </summary>
        public override ConnectionParameterTypeProxy getConnectionParameterType() {
    ConnectionParameterTypeProxy ret = (ConnectionParameterTypeProxy)BrimetoSsiCommonPINVOKE.IConnectionParameterPukProxy_getConnectionParameterType(swigCPtr);
    // When an exception is pending, the converted value in ret is discarded.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        /// <summary>
        /// Gets the puk.
        /// </summary>
        public virtual string getPuk() {
    string ret = BrimetoSsiCommonPINVOKE.IConnectionParameterPukProxy_getPuk(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        /// <summary>
        /// Sets the puk.
        /// </summary>
        /// <param name="puk">The puk.</param>
        public virtual void setPuk(string puk) {
    // The PUK string is handed to the native object as given, and any error the native side
    // records is thrown on the next line.
    BrimetoSsiCommonPINVOKE.IConnectionParameterPukProxy_setPuk(swigCPtr, puk);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

    }

}
