using System;

namespace Brimeto.Xnp.XnpClient.Interop
{
    /// <summary>
    /// Values must stay in this order; each member after Ok takes the next integer, so the codes
    /// line up with those returned by the native client library.
    /// </summary>
    internal enum XnpClientResult
    {
        /// <summary>
        /// Zero is the only success code; every nonzero value reports a failure.
        /// </summary>
        Ok = 0,			    // success
        Error,				// general error
        InvalidPointer,		// client was nullptr or client and link does not match
        InvalidLink,		// link is invalid
        NotConnected,		// client is not connected
        InvalidParameter,	// used if one of the parameters are invalid
        Exception,			// exception in client library
        WrongAddress,		// the address is not valid TCP/IP address or DNS name.
        AllocationError		// could not allocate memory
    }
}
