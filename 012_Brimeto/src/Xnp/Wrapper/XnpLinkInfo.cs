/*
 * Describes the link used to reach an XNP server and turns a connect, create or switch request
 * into the matching XnpClientApi call for that link type. The abstract base keeps a fixed
 * link-type label and a timeout offset. The TCP variant passes its remote endpoint's address and
 * port as strings, and the Cirronet variant passes a COM port name, network number, lockout key
 * and carrier-detect method. Callers choose a subclass, then call ConnectLink, CreateLink or
 * SwitchTo, which return XnpClientApi's integer result unchanged and fill handles through ref
 * parameters.
 */
using System;
using System.Globalization;
using System.Net;
using Brimeto.Xnp.XnpClient.Interop;

namespace Brimeto.Xnp.Wrapper
{
    /// <summary>
    /// Subclasses must hand a link-type label to the protected constructor; the private
    /// parameterless constructor prevents building one without it.
    /// </summary>
    internal abstract class XnpLinkInfo
    {
        private string _linkType;
        /// <summary>
        /// Stays 0 unless a subclass sets it; of the subclasses here only the Cirronet link sets
        /// it, to 5.
        /// </summary>
        private ushort _timeoutOffset;

        public string LinkType
        {
            get { return _linkType; }
            private set { _linkType = value; }
        }

        public ushort TimeoutOffset
        {
            get { return _timeoutOffset; }
            protected set { _timeoutOffset = value; }
        }

        private XnpLinkInfo()
        {}

        protected XnpLinkInfo(string linkType)
        {
            LinkType = linkType;
        }

        /// <summary>
        /// Connects over this link, writing the resulting link handle and client address back
        /// through the ref parameters.
        /// </summary>
        public abstract int ConnectLink ( uint connectTimeout, XnpClientApi.XnpEventCallback eventCallback, XnpClientApi.XnpConnectCallback connectCallback, ref IntPtr linkHandle, ref uint clientAddress, uint pingTimeout );

        /// <summary>
        /// Creates the link without the connect timeout or client address that ConnectLink takes.
        /// </summary>
        public abstract int CreateLink ( XnpClientApi.XnpEventCallback eventCallback, XnpClientApi.XnpConnectCallback connectCallback, ref IntPtr linkHandle, uint pingTimeout );

        /// <summary>
        /// Moves an existing link handle over to this link type.
        /// </summary>
        public abstract int SwitchTo ( IntPtr linkHandle, uint connectTimeout, uint pingTimeout );

        public abstract string Description { get; }

        /// <summary>
        /// A fixed value per link type: 10000 ms for TCP and 30000 ms for Cirronet.
        /// </summary>
        public abstract uint ConnectionTimeoutMs { get; }
    }

    internal class XnpTcpLinkInfo : XnpLinkInfo
    {
        /// <summary>
        /// Port 0 lets the operating system choose the local port.
        /// </summary>
        public const int DefaultLocalPortNumber = 0;

        public const int DefaultRemotePortNumber = 5555;

        /// <summary>
        /// These are mutable static fields shared by every user of the class.
        /// </summary>
        public static IPEndPoint DefaultLocalIPEndpoint = new IPEndPoint(IPAddress.Loopback, DefaultLocalPortNumber);

        public static IPEndPoint DefaultRemoteIPEndpoint = new IPEndPoint(IPAddress.Loopback, DefaultRemotePortNumber);

        private IPEndPoint _localEndpoint;
        public IPEndPoint LocalEndpoint
        {
            get { return _localEndpoint; }
            private set{ _localEndpoint = value;}
        }
        private IPEndPoint _remoteEndpoint;
        public IPEndPoint RemoteEndpoint
        {
            get { return _remoteEndpoint; }
            private set{ _remoteEndpoint = value;}
        }

        public override string Description
        {
            get { return String.Format("{0} to {1}:{2}", LinkType, RemoteEndpoint.Address.ToString(), RemoteEndpoint.Port); }
        }

        public override uint ConnectionTimeoutMs 
        {
            get { return 10000; }
        }

        /// <summary>
        /// Neither endpoint is checked here, while every link call below reads RemoteEndpoint.
        /// </summary>
        public XnpTcpLinkInfo(IPEndPoint localEndpoint, IPEndPoint remoteEndpoint) : base("TcpLink")
        {
            LocalEndpoint = localEndpoint;
            RemoteEndpoint = remoteEndpoint;
        }

        public override int ConnectLink(uint connectTimeout, XnpClientApi.XnpEventCallback eventCallback, XnpClientApi.XnpConnectCallback connectCallback, ref IntPtr linkHandle , ref uint clientAddress, uint pingTimeout)
        {
            // The port is formatted with the invariant culture so the string holds plain digits
            // whatever the current culture is.
            return XnpClientApi.CallXnpConnectLink(RemoteEndpoint.Address.ToString(), RemoteEndpoint.Port.ToString(CultureInfo.InvariantCulture), connectTimeout, eventCallback, connectCallback, ref linkHandle, ref clientAddress, pingTimeout);
        }

        public override int CreateLink(XnpClientApi.XnpEventCallback eventCallback, XnpClientApi.XnpConnectCallback connectCallback, ref IntPtr linkHandle, uint pingTimeout)
        {
            return XnpClientApi.CallXnpCreateLinkTcp(RemoteEndpoint.Address.ToString(), RemoteEndpoint.Port.ToString(CultureInfo.InvariantCulture), eventCallback, connectCallback, ref linkHandle, pingTimeout);
        }

        public override int SwitchTo(IntPtr linkHandle, uint connectTimeout, uint pingTimeout)
        {
            return XnpClientApi.CallSwitchLinkToTcp(linkHandle, RemoteEndpoint.Address.ToString(), RemoteEndpoint.Port.ToString(CultureInfo.InvariantCulture), connectTimeout, pingTimeout);
        }
    }

    internal class XnpCirronetLinkInfo : XnpLinkInfo
    {
        /// <summary>
        /// The constructor rejects network numbers outside 0 to 63, so 64 or any negative value
        /// throws.
        /// </summary>
        public const sbyte NetworkNumberMin = 0;
        public const sbyte NetworkNumberMax = 63;

        public const byte LockoutKeyMin = 0;
        public const byte LockoutKeyMax = 255;

        /// <summary>
        /// Each link call casts these numeric values straight to
        /// XnpClientCirronetCarrierDetectMethod, so they must match that type's values.
        /// </summary>
        internal enum CarrierDetect
        {
            DCD = 0x00,
            RING = 0x01
        }

        private string _comPortName;
        private sbyte _networkNumber;
        private byte _lockoutKey;
        private CarrierDetect _carrierDetectMethod;

        public string ComPortName
        {
            get { return _comPortName; }
            private set { _comPortName = value; }
        }

        public sbyte NetworkNumber
        {
            get { return _networkNumber; }
            private set { _networkNumber = value; }
        }

        public byte LockoutKey
        {
            get { return _lockoutKey; }
            private set { _lockoutKey = value; }
        }

        public CarrierDetect CarrierDetectMethod
        {
            get { return _carrierDetectMethod; }
            private set { _carrierDetectMethod = value; }
        }

        public override string Description
        {
            get 
            {
                return String.Format("{0} to {1}", LinkType, ComPortName);
            }
        }

        public override uint ConnectionTimeoutMs
        {
            get { return 30000; }
        }

        /// <summary>
        /// Falls back to the RING carrier detect method.
        /// </summary>
        [Obsolete("Specify which Carrier detect method should be used as the fourth parameter")]
        public XnpCirronetLinkInfo(string comPortName, sbyte networkNumber, byte lockoutKey)
            : this(comPortName, networkNumber, lockoutKey, CarrierDetect.RING)
        {
        }

        public XnpCirronetLinkInfo(string comPortName, sbyte networkNumber, byte lockoutKey, CarrierDetect carrierDetectMethod)
            : base("CirronetLink")
        {
            // Validation runs before any field is set, so a rejected argument throws before the
            // object is filled in.
            if (networkNumber < NetworkNumberMin || NetworkNumberMax < networkNumber) throw new ArgumentOutOfRangeException("networkNumber");
            if (lockoutKey < LockoutKeyMin || LockoutKeyMax < lockoutKey) throw new ArgumentOutOfRangeException("lockoutKey");

            ComPortName = comPortName;
            TimeoutOffset = 5; // With Cirronet link default timeout is too short
            CarrierDetectMethod = carrierDetectMethod;
            LockoutKey = lockoutKey;
            NetworkNumber = networkNumber;
        }

        public override int ConnectLink(uint connectTimeout, XnpClientApi.XnpEventCallback eventCallback, XnpClientApi.XnpConnectCallback connectCallback, ref IntPtr linkHandle, ref uint clientAddress, uint pingTimeout)
        {
            // The conversion is by numeric value, so DCD passes 0 and RING passes 1.
            var carrierDetect = (XnpClientCirronetCarrierDetectMethod)CarrierDetectMethod;
            return XnpClientApi.CallXnpConnectLinkCirronet(ComPortName, NetworkNumber, LockoutKey, connectTimeout, eventCallback, connectCallback, ref linkHandle, ref clientAddress, pingTimeout, carrierDetect);
        }

        public override int CreateLink(XnpClientApi.XnpEventCallback eventCallback, XnpClientApi.XnpConnectCallback connectCallback, ref IntPtr linkHandle, uint pingTimeout)
        {
            var carrierDetect = (XnpClientCirronetCarrierDetectMethod)CarrierDetectMethod;
            return XnpClientApi.CallXnpCreateLinkCirronet(ComPortName, NetworkNumber, LockoutKey, eventCallback, connectCallback, ref linkHandle, pingTimeout, carrierDetect);
        }

        public override int SwitchTo(IntPtr linkHandle, uint connectTimeout, uint pingTimeout)
        {
            var carrierDetect = (XnpClientCirronetCarrierDetectMethod)CarrierDetectMethod;
            return XnpClientApi.CallSwitchLinkToCirronet(linkHandle, ComPortName, NetworkNumber, LockoutKey, connectTimeout, pingTimeout, carrierDetect);
        }
    }
}
