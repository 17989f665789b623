using System;

namespace Brimeto.Ssi.Interfaces.Authentication
{
    /// <summary>
    /// Methods to set and read the authentication PIN and PUK of a sensor.
    /// </summary>
    public interface ISsiAuthentication : ISsiInterface
    {
        /// <summary>
        /// Sets the authentication PIN.
        /// </summary>
        /// <param name="pin">The pin.</param>
        void SetAuthenticationPin(string pin);

        /// <summary>
        /// Asynchronous version: set authentication pin.
        /// </summary>
        /// <param name="pin">The pin.</param>
        /// <param name="asyncCallback">The async callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginSetAuthenticationPin(string pin, AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Asynchronous version: set authentication pin.
        /// </summary>
        /// <param name="pin">The pin.</param>
        /// <param name="asyncCallback">The async callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginSetAuthenticationPin(string pin, AsyncCallback asyncCallback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndSetAuthenticationPin(IAsyncResult asyncResult);

        /// <summary>
        /// Gets the authentication PIN.
        /// </summary>
        /// <returns>The authentication PIN.</returns>
        string GetAuthenticationPin();

        /// <summary>
        /// Asynchronous version: get authentication pin.
        /// </summary>
        /// <param name="asyncCallback">The async callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetAuthenticationPin(AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Asynchronous version: get authentication pin.
        /// </summary>
        /// <param name="asyncCallback">The async callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetAuthenticationPin(AsyncCallback asyncCallback);

        /// <summary>
        /// Waits for the async operation to complete and returns its result.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        /// <returns>The authentication PIN.</returns>
        string EndGetAuthenticationPin(IAsyncResult asyncResult);

        /// <summary>
        /// Gets the authentication PUK.
        /// </summary>
        /// <returns>The authentication PUK.</returns>
        string GetAuthenticationPuk();

        /// <summary>
        /// Asynchronous version: get authentication puk.
        /// </summary>
        /// <param name="asyncCallback">The async callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetAuthenticationPuk(AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Asynchronous version: get authentication puk.
        /// </summary>
        /// <param name="asyncCallback">The async callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetAuthenticationPuk(AsyncCallback asyncCallback);

        /// <summary>
        /// Waits for the async operation to complete and returns its result.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        /// <returns>The authentication PUK.</returns>
        string EndGetAuthenticationPuk(IAsyncResult asyncResult);
    }
}
