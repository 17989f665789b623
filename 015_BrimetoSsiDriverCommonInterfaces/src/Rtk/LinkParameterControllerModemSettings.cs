using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Settings for a modem attached to the controller, addressed by serial port number.
    /// </summary>
    public class LinkParameterControllerModemSettings : ILinkParameterControllerModemSettings
    {
        private int _port;
        private string _pin;

        public LinkParameterControllerModemSettings()
        {
            // Port 1 is the default, so an unset instance still targets COM 1.
            Port = 1;
        }

        public LinkParameterType Type
        {
            get { return LinkParameterType.ControllerModem; }
        }

        /// <summary>
        /// Gets or sets the port number PC/controller should use to connect to the modem.
        /// 
        /// <para>Default is set to 1 (TRMLogicalCOMPort.Port1/COM 1).</para>
        /// </summary>
        public int Port
        {
            get { return _port; }
            set { _port = value; }
        }

        /// <summary>
        /// Gets or sets the PIN for the controller GSM Modem.
        /// </summary>
        public string Pin
        {
            get { return _pin; }
            set { _pin = value; }
        }
    }
}
