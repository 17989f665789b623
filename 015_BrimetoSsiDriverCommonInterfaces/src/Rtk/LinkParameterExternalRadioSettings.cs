using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// LinkParameter for settings on external radios.
    /// </summary>
    public class LinkParameterExternalRadioSettings : LinkParameterRadioSettings, ILinkParameterExternalRadioSettings
    {
        /// <summary>
        /// Receives port, baud rate, data bits, stop bits and parity, in that order.
        /// </summary>
        private readonly Func<int, int, int, int, Parity, IEnumerable<IRadioChannel>> _radioScanDelegate;

        private int _port;
        private int _baudRate;
        private int _dataBits;
        private int _stopBits;
        private Parity _parity;

        /// <summary>
        /// Creates a new instance of a LinkParameterExternalRadioSettings.
        /// </summary>
        /// <param name="radioScanDelegate">The callback function that is being called when initiating a radio scan.</param>
        public LinkParameterExternalRadioSettings(Func<int, int, int, int, Parity, IEnumerable<IRadioChannel>> radioScanDelegate)
        {            
            // Only the port gets a default; baud rate, data bits and stop bits start at zero and
            // parity at its default value.
            _port = 1;

            _radioScanDelegate = radioScanDelegate;
        }

        /// <summary>
        /// Gets the enum value that gives a hint what kind of <see cref="LinkParameterType"/> this object implements.
        /// </summary>
        public override LinkParameterType Type
        {
            get { return LinkParameterType.ExternalRadio; }
        }

        /// <summary>
        /// Gets or sets the port number controller should use to communicate to the radio.
        /// </summary>
        public virtual int Port
        {
            get { return _port; }
            set { _port = value; }
        }

        /// <summary>
        /// Gets or sets the baud rate the controller should use to communicate to the radio.
        /// </summary>
        public virtual int BaudRate
        {
            get { return _baudRate; }
            set { _baudRate = value; }
        }

        /// <summary>
        /// Gets or sets the number of data bits the controller should use to communicate to the radio.
        /// </summary>
        public virtual int DataBits
        {
            get { return _dataBits; }
            set { _dataBits = value; }
        }

        /// <summary>
        /// Gets or sets the number of stop bits the controller should use to communicate to the radio.
        /// </summary>
        public virtual int StopBits
        {
            get { return _stopBits; }
            set { _stopBits = value; }
        }

        /// <summary>
        /// Gets or sets the parity the controller should use to communicate to the radio.
        /// </summary>
        public virtual Parity Parity
        {
            get { return _parity; }
            set { _parity = value; }
        }

        /// <summary>
        /// Passes the current serial settings at call time, so set them before scanning; a scan
        /// started asynchronously reads them when it runs.
        /// </summary>
        public override IEnumerable<IRadioChannel> ScanForChannels()
        {
            return _radioScanDelegate(Port, BaudRate, DataBits, StopBits, Parity);
        }
    }
}
