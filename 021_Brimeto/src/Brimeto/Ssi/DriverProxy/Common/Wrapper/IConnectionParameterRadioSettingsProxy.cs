/*
 * Wraps a native radio-settings connection parameter through BrimetoSsiCommonPINVOKE. Managed code
 * can read its type, get or set the channel and network identifier, and read each value's allowed
 * minimum and maximum. Each method passes the stored native handle and, before returning, throws
 * any exception the native layer left pending. The setters do not compare their argument with the
 * minimum and maximum getters, so a caller that wants a range check must read those first. For
 * example, if the channel getters return 1 and 16, a channel of 17 is still passed to the native
 * call. Dispose or the finalizer deletes the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

    /// <summary>
    /// A radio module supports different radio channels and network IDs. This interface provides
    /// radio module specific settings.
    /// </summary>
    public class IConnectionParameterRadioSettingsProxy : IConnectionParameterProxy {

        /// <summary>
        /// Native handle of this type's object, kept apart from the converted pointer given to the
        /// base class.
        /// </summary>
        private HandleRef swigCPtr;

        public IConnectionParameterRadioSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IConnectionParameterRadioSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
            // cMemoryOwn sets whether this wrapper deletes the native object on Dispose.
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(IConnectionParameterRadioSettingsProxy obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~IConnectionParameterRadioSettingsProxy() {
            Dispose();
        }


        public override void Dispose() {
          lock(this) {
            if(swigCPtr.Handle != IntPtr.Zero) {
              // Clearing the inherited flag before the delete means base.Dispose sees the object
              // as no longer owned.
              if(swigCMemOwn) {
                swigCMemOwn = false;
                BrimetoSsiCommonPINVOKE.delete_IConnectionParameterRadioSettingsProxy(swigCPtr);
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            GC.SuppressFinalize(this);
            base.Dispose();
          }
        }

            public override bool Equals(object obj) {
    bool equals = false;
    // Compares native addresses. After Dispose, two wrappers both hold zero and so compare equal.
    if ((obj == null) || !(obj is IConnectionParameterRadioSettingsProxy))
        equals = false;
    else
        equals = (((IConnectionParameterRadioSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());

    return equals;
  }

  public override int GetHashCode() {
    // The 64-bit address is cast to int, so on 64-bit platforms only part of it feeds the hash,
    // which still agrees with Equals.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

        /// <summary>
        /// Gets the connection parameter type.
        /// </summary>
        public override ConnectionParameterTypeProxy getConnectionParameterType() {
    ConnectionParameterTypeProxy ret = (ConnectionParameterTypeProxy)BrimetoSsiCommonPINVOKE.IConnectionParameterRadioSettingsProxy_getConnectionParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        /// <summary>
        /// Gets the channel.
        /// </summary>
        public virtual int getChannel() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterRadioSettingsProxy_getChannel(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        /// <summary>
        /// Sets the channel.
        /// </summary>
        /// <param name="channel">The channel.</param>
        public virtual void setChannel(int channel) {
    // The channel is passed to the native object as given. This method does not check it against
    // getChannelMinimum or getChannelMaximum.
    BrimetoSsiCommonPINVOKE.IConnectionParameterRadioSettingsProxy_setChannel(swigCPtr, channel);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

        /// <summary>
        /// Gets the channel maximum.
        /// </summary>
        public virtual int getChannelMaximum() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterRadioSettingsProxy_getChannelMaximum(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        /// <summary>
        /// Gets the channel minimum.
        /// </summary>
        public virtual int getChannelMinimum() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterRadioSettingsProxy_getChannelMinimum(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        /// <summary>
        /// Gets the network identifier.
        /// </summary>
        public virtual int getNetworkId() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterRadioSettingsProxy_getNetworkId(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        /// <summary>
        /// Sets the network identifier.
        /// </summary>
        /// <param name="networkId">The network identifier.</param>
        public virtual void setNetworkId(int networkId) {
    // As with setChannel, the identifier goes to native code without a check against
    // getNetworkIdMinimum or getNetworkIdMaximum.
    BrimetoSsiCommonPINVOKE.IConnectionParameterRadioSettingsProxy_setNetworkId(swigCPtr, networkId);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

        /// <summary>
        /// Gets the network maximum.
        /// </summary>
        public virtual int getNetworkIdMaximum() {
    // The bound is fetched from the native object on every call rather than cached here.
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterRadioSettingsProxy_getNetworkIdMaximum(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        /// <summary>
        /// Gets the network minimum.
        /// </summary>
        public virtual int getNetworkIdMinimum() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterRadioSettingsProxy_getNetworkIdMinimum(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    }

}
