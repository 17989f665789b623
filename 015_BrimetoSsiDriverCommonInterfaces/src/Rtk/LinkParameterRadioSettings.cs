using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Shared base for internal and external radios: holds the selected channel and wraps the
    /// abstract scan in the Begin/End async pattern.
    /// </summary>
    public abstract class LinkParameterRadioSettings : ILinkParameterRadioSettings
    {
        /// <summary>
        /// Zero until set; nothing here checks it against scanned channel ids.
        /// </summary>
        private int _channelId;

        /// <summary>
        /// To be implemented by concrete derivative in order to return the actual type of radio.
        /// </summary>
        public abstract LinkParameterType Type { get; }

        /// <summary>
        /// To be implemented by concrete derivative in order to get actual channel scan.
        /// </summary>
        /// <returns>Returns a collection of <see cref="IRadioChannel"/> with all found channels.</returns>
        public abstract IEnumerable<IRadioChannel> ScanForChannels();
        
        /// <summary>
        /// Gets or sets the channel id of the currently used channel in the radio.
        /// </summary>
        public virtual int ChannelId
        {
            get { return _channelId; }
            set { _channelId = value; }
        }

        /// <summary>
        /// Begins an asynchronous operation to scan for all available radio channels of the radio.
        /// </summary>
        /// <param name="asyncCallback">An <see cref="AsyncCallback"/> delegate that is invoked when the asynchronous operation completes.</param>
        /// <returns>An <see cref="IAsyncResult"/> that represents an asynchronous connect, which could still be pending.</returns>
        public IAsyncResult BeginScanForChannels(AsyncCallback asyncCallback)
        {
            return BeginScanForChannels(asyncCallback, null);
        }

        /// <summary>
        /// Begins an asynchronous operation to scan for all available radio channels of the radio.
        /// </summary>
        /// <param name="asyncCallback">An <see cref="AsyncCallback"/> delegate that is invoked when the asynchronous operation completes.</param>
        /// <param name="state">A user-defined object that contains information about the operation.</param>
        /// <returns>An <see cref="IAsyncResult"/> that represents an asynchronous connect, which could still be pending.</returns>
        public IAsyncResult BeginScanForChannels(AsyncCallback asyncCallback, object state)
        {
            // The virtual ScanForChannels is passed, so the derived class's scan runs on the async
            // path too.
            return AsyncHelper.BeginMethod(ScanForChannels, asyncCallback, state);
        }

        /// <summary>
        /// Ends a pending asynchronous operation to scan for all available radio channels.
        /// </summary>
        /// <param name="asyncResult">An <see cref="IAsyncResult"/> that represents an asynchronous connect, which could still be pending. This object is returned by the call to <see cref="BeginScanForChannels(System.AsyncCallback,object)"/>.</param>
        /// <returns></returns>
        public IEnumerable<IRadioChannel> EndScanForChannels(IAsyncResult asyncResult)
        {
            // Must be given the IAsyncResult from BeginScanForChannels; delegate exceptions are
            // expected to surface here.
            return AsyncHelper.EndMethod<IEnumerable<IRadioChannel>>(asyncResult);
        }
    }
}
