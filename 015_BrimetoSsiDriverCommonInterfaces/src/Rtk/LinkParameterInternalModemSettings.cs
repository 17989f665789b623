/*
 * Carries the PIN for an internal modem link and reports the constant InternalModem type; the PIN
 * stays null until set.
 */
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    public class LinkParameterInternalModemSettings : ILinkParameterInternalModemSettings
    {
        private string _pin;

        public LinkParameterType Type
        {
            get { return LinkParameterType.InternalModem; }
        }

        public virtual string Pin
        {
            get { return _pin; }
            set { _pin = value; }
        }
    }
}
