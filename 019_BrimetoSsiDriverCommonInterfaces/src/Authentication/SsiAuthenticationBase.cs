/*
 * Lets an authentication driver implement only the synchronous PIN set, PIN get and PUK get
 * operations, and wraps each one in the Begin/End asynchronous pattern through AsyncHelper. For
 * each operation, the Begin overload without a state argument forwards to the overload with state
 * and passes null. The matching End method then hands the IAsyncResult back to AsyncHelper. For
 * the two getters, End returns the string that the synchronous call produced.
 */
namespace Brimeto.Ssi.DriverCommon.Interfaces.Authentication
{
    using System;
    using Brimeto.Ssi.Interfaces;
    using Brimeto.Ssi.Interfaces.Authentication;

    /// <summary>
    /// Base class that implements <see cref="ISsiAuthentication"/>.
    /// </summary>
    public abstract class SsiAuthenticationBase : ISsiAuthentication
    {
        /// <inheritdoc/>
        public InterfaceType InterfaceType
        {
            // This property is not virtual, so every subclass reports the Authentication interface
            // type.
            get { return InterfaceType.Authentication; }
        }

        /// <inheritdoc/>
        public abstract void SetAuthenticationPin(string pin);

        /// <inheritdoc/>
        public virtual IAsyncResult BeginSetAuthenticationPin(string pin, AsyncCallback asyncCallback, object state)
        {
            // The method group binds to the subclass override of the abstract method, so the
            // asynchronous call runs the driver's own implementation.
            return AsyncHelper.BeginMethod(this.SetAuthenticationPin, pin, asyncCallback, state);
        }

        /// <inheritdoc/>
        public virtual IAsyncResult BeginSetAuthenticationPin(string pin, AsyncCallback asyncCallback)
        {
            // Because this overload forwards with a null state, overriding the three-argument
            // overload also changes how this one behaves.
            return this.BeginSetAuthenticationPin(pin, asyncCallback, null);
        }

        /// <inheritdoc/>
        public virtual void EndSetAuthenticationPin(IAsyncResult asyncResult)
        {
            // Pass only results that came from BeginSetAuthenticationPin, since that operation
            // returns no value to retrieve.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <inheritdoc/>
        public abstract string GetAuthenticationPin();

        /// <inheritdoc/>
        public virtual IAsyncResult BeginGetAuthenticationPin(AsyncCallback asyncCallback, object state)
        {
            return AsyncHelper.BeginMethod(this.GetAuthenticationPin, asyncCallback, state);
        }

        /// <inheritdoc/>
        public virtual IAsyncResult BeginGetAuthenticationPin(AsyncCallback asyncCallback)
        {
            return this.BeginGetAuthenticationPin(asyncCallback, null);
        }

        /// <inheritdoc/>
        public virtual string EndGetAuthenticationPin(IAsyncResult asyncResult)
        {
            // The type argument string matches the return type of GetAuthenticationPin.
            return AsyncHelper.EndMethod<string>(asyncResult);
        }

        /// <inheritdoc/>
        public abstract string GetAuthenticationPuk();

        /// <inheritdoc/>
        public virtual IAsyncResult BeginGetAuthenticationPuk(AsyncCallback asyncCallback, object state)
        {
            return AsyncHelper.BeginMethod(this.GetAuthenticationPuk, asyncCallback, state);
        }

        /// <inheritdoc/>
        public virtual IAsyncResult BeginGetAuthenticationPuk(AsyncCallback asyncCallback)
        {
            return this.BeginGetAuthenticationPuk(asyncCallback, null);
        }

        /// <inheritdoc/>
        public virtual string EndGetAuthenticationPuk(IAsyncResult asyncResult)
        {
            return AsyncHelper.EndMethod<string>(asyncResult);
        }
    }
}
