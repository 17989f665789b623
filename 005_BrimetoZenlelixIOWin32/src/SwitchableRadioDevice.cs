/*
 * Exposes a radio link as a switchable device whose on/off state is read and set through static
 * BrimetoRt71GApi calls rather than held in a field; the name and port given at construction never
 * change.
 */
using System;
using Brimeto.Zenlelix.IO.Internal;

namespace Brimeto.Zenlelix.IO.Win32
{
    internal class SwitchableRadioDevice : ISwitchableRadioDevice
    {
        #region Constructors & Destructor

        public SwitchableRadioDevice(string name, int port)
        {
            Port = port;
            Info = new DeviceInfo(name);
        }

        #endregion

        #region ISwitchableRadioDevice Implementation

        public event EventHandler<ActiveStatusEventArgs> ActiveStatusChanged;

        public IDeviceInfo Info { get; private set; }

        public bool IsActive
        {
            get { return BrimetoRt71GApi.IsRadioOn(); }
        }

        public LinkType LinkType
        {
            get { return LinkType.Radio; }
        }

        public void Switch(bool active)
        {
            // The event reports the state the radio is assumed to be in: when ActivateRadio
            // returns false the request is treated as not applied, so a failed Switch(true) raises
            // the event with false.
            var res = BrimetoRt71GApi.ActivateRadio(active);
            if (ActiveStatusChanged != null)
                ActiveStatusChanged(this, new ActiveStatusEventArgs(res ? active : !active));
        }

        public override string ToString()
        {
            return String.Format("Name: {0} Port: {1}", Info.Name, Port);
        }

        #endregion

        #region Implementation of IRadioDevice

        public int Port { get; private set; }

        #endregion
    }
}
