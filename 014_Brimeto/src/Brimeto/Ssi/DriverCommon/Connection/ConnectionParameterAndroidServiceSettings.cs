using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi.DriverCommon.Connection
{
    /// <summary>
    /// This class contains settings for a Brimeto Precision Android Service connection.
    /// </summary>
    public class ConnectionParameterAndroidServiceSettings : IConnectionParameterAndroidServiceSettings
    {
        /// <summary>
        /// Gets the connection parameter type.
        /// </summary>
        /// <value>
        /// The connection parameter type.
        /// </value>
        public ConnectionParameterType Type
        {
            // The value is fixed per class, so code that dispatches on Type can tell this
            // parameter apart from the others without a cast.
            get { return ConnectionParameterType.AndroidServiceSettings; }
        }

        /// <summary>
        /// Gets or sets the Android Context Wrapper object. This would be general be the current Activity.
        /// </summary>
        /// <value>
        /// The Android Context Wrapper object.
        /// </value>
        public object Context { get; set; }

        /// <summary>
        /// Gets or sets the name of the package for which to connect.
        /// </summary>
        /// <value>
        /// The package name.
        /// </value>
        public string PackageName { get; set; }
    }
}
