using Brimeto.Xnp.Wrapper;

namespace Brimeto.Ssi.Driver.XNPCommon
{
    /// <summary>
    /// Contains the PIN code and PUK.
    /// </summary>
    internal class LinkInfo
    {
        private string _pin;

        private string _puk;

        private XnpLinkInfo _xnpLinkInfo;

        /// <summary>
        /// Initializes a new instance of the <see cref="LinkInfo"/> class.
        /// </summary>
        /// <param name="xnpLinkInfo">The XNP link info.</param>
        /// <param name="pin">The PIN code.</param>
        /// <param name="puk">The PUK.</param>
        public LinkInfo(XnpLinkInfo xnpLinkInfo, string pin, string puk)
        {
            // The arguments are stored as given, without checks, so null or empty values for the
            // link, PIN or PUK are kept and passed on unchanged.
            this.XnpLinkInfo = xnpLinkInfo;
            this.Pin = pin;
            this.Puk = puk;
        }

        /// <summary>
        /// Gets or sets the PIN code.
        /// </summary>
        public string Pin
        {
            get
            {
                return _pin;
            }
            set
            {
                // The value is not validated here; any string, including null, replaces the
                // current PIN.
                _pin = value;
            }
        }

        /// <summary>
        /// Gets or sets the PUK.
        /// </summary>
        public string Puk
        {
            get
            {
                return _puk;
            }
            set
            {
                _puk = value;
            }
        }

        /// <summary>
        /// Gets the XNP link info.
        /// </summary>
        public XnpLinkInfo XnpLinkInfo
        {
            get
            {
                return _xnpLinkInfo;
            }
            // Only the constructor assigns this, so the link settings stay fixed for the object's
            // lifetime while Pin and Puk can still be replaced.
            private set
            {
                _xnpLinkInfo = value;
            }
        }
    }
}
