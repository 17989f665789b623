using System;

namespace Brimeto.Xnp.XnpClient.Interop
{
    /// <summary>
    /// How the native client detects the carrier on a Cirronet radio link; the values match
    /// XnpLinkInfo.CarrierDetect.
    /// </summary>
    internal enum XnpClientCirronetCarrierDetectMethod
    {
        DCD = 0x00,
        RING = 0x01
    }
}
