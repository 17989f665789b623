using Brimeto.Ssi.Interfaces.Gnss.DataLog;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Gnss.SessionInfo
{
    /// <summary>
    ///     List of the logging sessions on the receiver.
    /// </summary>
    public class SessionListContainer
    {
        /// <summary>
        ///     Creates a new instance of the SessionListContainer.
        /// </summary>
        /// <param name="sessions">The logging information of each session.</param>
        public SessionListContainer(IEnumerable<ILogInfoContainer> sessions)
        {
            Sessions = sessions;
        }

        /// <summary>
        ///     Gets the logging information of each session.
        /// </summary>
        public IEnumerable<ILogInfoContainer> Sessions { get; private set; }
    }
}
