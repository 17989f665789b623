using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Settings of the link parameter radio.
    /// </summary>
    public interface ILinkParameterRadioSettings : ILinkParameter
    {
        /// <summary>
        /// Scans the for channels.
        /// </summary>
        /// <returns>The scan for channels.</returns>
        IEnumerable<IRadioChannel> ScanForChannels();

        /// <summary>
        /// Gets or sets the channel id.
        /// </summary>
        int ChannelId { get; set; }

        /// <summary>
        /// Async version of ScanForChannels().
        /// </summary>
        /// <param name="asyncCallback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginScanForChannels(AsyncCallback asyncCallback);

        /// <summary>
        /// Async version of ScanForChannels().
        /// </summary>
        /// <param name="asyncCallback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginScanForChannels(AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Waits for async operation to complete and returns its result.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        /// <returns>The scan for channels.</returns>
        IEnumerable<IRadioChannel> EndScanForChannels(IAsyncResult asyncResult);
    }
}
