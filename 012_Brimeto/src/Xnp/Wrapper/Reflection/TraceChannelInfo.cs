/*
 * Name and description pair for one trace channel, stored by TraceChannelMap under a uint key.
 */
using Brimeto.Types.Devices;

namespace Brimeto.Xnp.Wrapper.Reflection
{
    internal class TraceChannelInfo
    {
        #region Properties

        #region Public

        public string TraceChannelName { get; set; }

        public string TraceChannelDescriptiion { get; set; }

        #endregion

        #endregion

        #region Initialization

        #region Public

        /// <summary>
        /// Both values are stored as given, without a null check; the setters stay public for later
        /// changes.
        /// </summary>
        public TraceChannelInfo(string traceChannelName, string traceChannelDescription)
        {
            this.TraceChannelName = traceChannelName;
            this.TraceChannelDescriptiion = traceChannelDescription;
        }

        #endregion

        #endregion
    }
}
