/*
 * Holds the PIN, APN, user name and password for an internal internet link as plain settable
 * strings, each null until assigned, and reports the constant InternalInternet link type; no value
 * is checked or converted here.
 */
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    public class LinkParameterInternalInternetSettings : ILinkParameterInternalInternetSettings
    {
        private string _pin;
        private string _apn;
        private string _user;
        private string _password;

        public virtual string Pin
        {
            get { return _pin; }
            set { _pin = value; }
        }

        public virtual string APN
        {
            get { return _apn; }
            set { _apn = value; }
        }

        public virtual string User
        {
            get { return _user; }
            set { _user = value; }
        }

        public virtual string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        /// <summary>
        /// The type never changes, so callers can switch on it to tell these settings from other
        /// link kinds.
        /// </summary>
        public LinkParameterType Type
        {
            get { return LinkParameterType.InternalInternet; }
        }
    }
}
