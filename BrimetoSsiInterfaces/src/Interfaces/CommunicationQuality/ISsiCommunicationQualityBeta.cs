using System;

namespace Brimeto.Ssi.Interfaces.CommunicationQuality
{
    /// <summary>
    /// Methods to check the quality of the link to a sensor (beta).
    /// </summary>
    public interface ISsiCommunicationQualityBeta : ISsiInterface
    {
        /// <summary>
        /// Checks the communication quality.
        /// </summary>
        /// <param name="timeout">The timeout.</param>
        void CheckCommunicationQuality(double timeout);

        /// <summary>
        /// Asynchronous version: check communication quality.
        /// </summary>
        /// <param name="timeout">The timeout.</param>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginCheckCommunicationQuality(double timeout, AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: check communication quality.
        /// </summary>
        /// <param name="timeout">The timeout.</param>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginCheckCommunicationQuality(double timeout, AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndCheckCommunicationQuality(IAsyncResult asyncResult);

        /// <summary>
        /// Occurs when the link quality changes.
        /// </summary>
        event EventHandler<LinkQualityChangedEventArgs> LinkQualityChanged;
    }
}
