using System;

namespace Brimeto.Ssi.Interfaces.Authentication
{
    /// <summary>
    /// Methods to set and read the authentication PIN and PUK of a sensor.
    /// </summary>
    public interface ISsiAuthentication : ISsiInterface
    {
        /// <summary>
        /// Sets the authentication pin.
        /// </summary>
        /// <param name="pin">The pin.</param>
        void SetAuthenticationPin(string pin);

        /// <summary>
        /// Asynchronous version: sets the authentication pin.
        /// </summary>
        /// <param name="pin">The pin.</param>
        /// <param name="asyncCallback">The async callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginSetAuthenticationPin(string pin, AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Asynchronous version: sets the authentication pin.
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
        /// Gets the authentication pin.
        /// </summary>
        /// <returns>The authentication pin.</returns>
        string GetAuthenticationPin();

        /// <summary>
        /// Asynchronous version: gets the authentication pin.
        /// </summary>
        /// <param name="asyncCallback">The async callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetAuthenticationPin(AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Asynchronous version: gets the authentication pin.
        /// </summary>
        /// <param name="asyncCallback">The async callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetAuthenticationPin(AsyncCallback asyncCallback);

        /// <summary>
        /// Waits for the async operation to complete and returns its result.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        /// <returns>The authentication pin.</returns>
        string EndGetAuthenticationPin(IAsyncResult asyncResult);

        /// <summary>
        /// Gets the authentication puk.
        /// </summary>
        /// <returns>The authentication puk.</returns>
        string GetAuthenticationPuk();

        /// <summary>
        /// Asynchronous version: gets the authentication puk.
        /// </summary>
        /// <param name="asyncCallback">The async callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetAuthenticationPuk(AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Asynchronous version: gets the authentication puk.
        /// </summary>
        /// <param name="asyncCallback">The async callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginGetAuthenticationPuk(AsyncCallback asyncCallback);

        /// <summary>
        /// Waits for the async operation to complete and returns its result.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        /// <returns>The authentication puk.</returns>
        string EndGetAuthenticationPuk(IAsyncResult asyncResult);
    }
}
