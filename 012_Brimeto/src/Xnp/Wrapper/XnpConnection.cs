/*
 * Holds defaults for reaching an XNP server. The endpoint and port members are obsolete, mirror
 * XnpTcpLinkInfo and point at the loopback address.
 */
using System;
using System.Net;

namespace Brimeto.Xnp.Wrapper
{
    /// <summary>
    /// A container for general constants for communication with an XNP Server
    /// </summary>
    internal static class XnpConnection
    {
        [Obsolete("Use values from Brimeto.Xnp.Wrapper.XnpTcpLinkInfo instead")]
        public const int DefaultLocalPortNumber = 0;

        [Obsolete("Use values from Brimeto.Xnp.Wrapper.XnpTcpLinkInfo instead")]
        public const int DefaultRemotePortNumber = XnpTcpLinkInfo.DefaultRemotePortNumber;

        [Obsolete("Use values from Brimeto.Xnp.Wrapper.XnpTcpLinkInfo instead")]
        public static IPEndPoint DefaultLocalIPEndpoint = new IPEndPoint(IPAddress.Loopback, DefaultLocalPortNumber);

        [Obsolete("Use values from Brimeto.Xnp.Wrapper.XnpTcpLinkInfo instead")]
        public static IPEndPoint DefaultRemoteIPEndpoint = new IPEndPoint(IPAddress.Loopback, DefaultRemotePortNumber);

        /// <summary>
        /// The only member not marked obsolete; as a mutable static field, any assignment changes
        /// the default for every later reader.
        /// </summary>
        public static UInt32 DefaultSessionTimeoutSec = 30;
    }
}
