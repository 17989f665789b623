using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// The connection type and the connection parameters to connect a sensor with.
    /// </summary>
    public class ConnectionSettings
    {
        private readonly ConnectionType connectionType;
        private readonly List<IConnectionParameter> connectionParameters;

        /// <summary>
        /// Creates connection settings without parameters.
        /// </summary>
        /// <param name="connectionType">The connection type.</param>
        public ConnectionSettings(ConnectionType connectionType)
            : this(connectionType, Enumerable.Empty<IConnectionParameter>())
        {
        }

        /// <summary>
        /// Creates connection settings.
        /// </summary>
        /// <param name="connectionType">The connection type.</param>
        /// <param name="connectionParameters">The connection parameters.</param>
        public ConnectionSettings(ConnectionType connectionType, IEnumerable<IConnectionParameter> connectionParameters)
        {
            this.connectionType = connectionType;
            this.connectionParameters = new List<IConnectionParameter>(connectionParameters);
        }

        /// <summary>
        /// Gets the connection type.
        /// </summary>
        public ConnectionType ConnectionType
        {
            get { return connectionType; }
        }

        /// <summary>
        /// Gets the connection parameters.
        /// </summary>
        public IEnumerable<IConnectionParameter> ConnectionParameters
        {
            get { return connectionParameters; }
        }

        /// <summary>
        /// Gets the first connection parameter of type <typeparamref name="T"/>.
        /// </summary>
        /// <typeparam name="T">The connection parameter interface.</typeparam>
        /// <returns>The parameter, or null if the settings hold none of that type.</returns>
        public T GetParameter<T>() where T : class, IConnectionParameter
        {
            return connectionParameters.OfType<T>().FirstOrDefault();
        }
    }
}
