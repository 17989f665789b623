using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// LinkParameter for settings on internal radios.
    /// </summary>
    public class LinkParameterInternalRadioSettings : LinkParameterRadioSettings, ILinkParameterInternalRadioSettings
    {
        /// <summary>
        /// Not null-checked; a null delegate fails only when a scan is started.
        /// </summary>
        private readonly Func<IEnumerable<IRadioChannel>> _radioScanDelegate;

        /// <summary>
        /// Creates a new instance of a LinkParameterInternalRadioSettings.
        /// </summary>
        /// <param name="radioScanDelegate">The callback function that is being called when initiating a radio scan.</param>
        public LinkParameterInternalRadioSettings(Func<IEnumerable<IRadioChannel>> radioScanDelegate)
        {
            _radioScanDelegate = radioScanDelegate;
        }

        /// <summary>
        /// Gets the enum value that gives a hint what kind of <see cref="LinkParameterType"/> this object implements.
        /// </summary>
        public override LinkParameterType Type
        {
            get { return LinkParameterType.InternalRadio; }
        }

        /// <summary>
        /// The actual method that is being hosting the functionality to scan for radio channels.
        /// </summary>
        /// <returns>Collection of radio channels available at the location at the moment of the scan process.</returns>
        public override IEnumerable<IRadioChannel> ScanForChannels()
        {
            // No serial parameters are passed, unlike the external radio, because the receiver
            // addresses its own radio.
            return _radioScanDelegate();
        }
    }
}
