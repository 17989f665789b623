using System;

namespace Brimeto.Ssi.DriverCommon.Interfaces
{
    using Utilities;
    using Brimeto.Ssi.Interfaces.CommunicationQuality;

    /// <summary>
    /// Provides information about the strength of a connection.
    /// </summary>
    public abstract class SsiCommunicationQualityBetaBase : ISsiCommunicationQualityBeta
    {
        /// <summary>
        /// Determines the quality of the current connection.
        /// </summary>
        /// <param name="timeout">
        /// Timeout is the amount of time to wait for a successful communication quality check before
        /// returning an error. A negative value indicates an infinite timeout. A zero value indicates 
        /// a non-blocking call.
        /// </param>
        public abstract void CheckCommunicationQuality(double timeout);

        /// <summary>
        /// Begins a call to CheckCommunicationQuality(double).
        /// </summary>
        /// <param name="timeout">
        /// Timeout is the amount of time to wait for a successful communication quality check before
        /// returning an error. A negative value indicates an infinite timeout. A zero value indicates 
        /// a non-blocking call.
        /// </param>
        /// <param name="callback">The function to call when CheckCommunicationQuality(double) completes.</param>
        /// <param name="state">UserContext object.</param>
        public virtual IAsyncResult BeginCheckCommunicationQuality(double timeout, AsyncCallback callback, object state)
        {
            // The blocking CheckCommunicationQuality runs through AsyncHelper, so a derived class
            // that overrides only the abstract method gets the asynchronous version for free. The
            // timeout passes through unchanged, so its negative and zero meanings are whatever the
            // override gives them.
            return AsyncHelper.BeginMethod(this.CheckCommunicationQuality, timeout, callback, state);
        }

        /// <summary>
        /// Begins a call to CheckCommunicationQuality(double).
        /// </summary>
        /// <param name="timeout">
        /// Timeout is the amount of time to wait for a successful communication quality check before
        /// returning an error. A negative value indicates an infinite timeout. A zero value indicates 
        /// a non-blocking call.
        /// </param>
        /// <param name="callback">The function to call when CheckCommunicationQuality(double) completes.</param>
        public virtual IAsyncResult BeginCheckCommunicationQuality(double timeout, AsyncCallback callback)
        {
            // This passes a null state, so callers of this overload get a null AsyncState back and
            // must not rely on it.
            return this.BeginCheckCommunicationQuality(timeout, callback, null);
        }

        /// <summary>
        /// Called to terminate an asynchronous communication quality check and release resources.
        /// </summary>
        /// <param name="asyncResult">IAsyncResult instance from original call to BeginCheckCommunicationQuality.</param>
        public virtual void EndCheckCommunicationQuality(IAsyncResult asyncResult)
        {
            // Any exception thrown by CheckCommunicationQuality during the asynchronous run is
            // expected to surface here through AsyncHelper.EndMethod, so callers should always
            // call End even when no result is returned.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Fired when the communication quality changes.
        /// </summary>
        public virtual event EventHandler<LinkQualityChangedEventArgs> LinkQualityChanged;

        /// <summary>
        /// Fires the LinkQualityChanged event with the specified arguments.
        /// </summary>
        /// <param name="eventArgs">
        /// LinkQualityChangedEventArgs object with the information about the link quality.
        /// </param>
        protected void OnLinkQualityChanged(LinkQualityChangedEventArgs eventArgs)
        {
            // The null check skips raising the event when nobody has subscribed. The event is read
            // twice, so a handler removed on another thread between the check and the call can
            // make the second read null.
            if (this.LinkQualityChanged != null)
                this.LinkQualityChanged(this, eventArgs);
        }

        /// <summary>
        /// Gets what type of driver interface this object is. This value can be used to determine if
        /// an interface object can be casted to a particular type without throwing InvalidCastException.
        /// </summary>
        public Brimeto.Ssi.InterfaceType InterfaceType { get { return Brimeto.Ssi.InterfaceType.CommunicationQuality; } }
    }
}
