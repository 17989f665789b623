using System.Collections.Generic;
using Brimeto.Types.Devices;

namespace Brimeto.Xnp.Wrapper.Reflection
{
    /// <summary>
    /// Maintains the Key/Value pairing of TraceChannel
    /// </summary>
    internal class TraceChannelMap : Dictionary<uint, TraceChannelInfo>
    {
        #region Initialization

        #region Public

        public TraceChannelMap() { }

        #endregion

        #endregion
    }
}
