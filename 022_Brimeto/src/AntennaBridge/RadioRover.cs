using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace AntennaBridge
{
    /// <summary>
    /// Radio rover correction source whose base station index is mirrored to the native correction source.
    /// </summary>
    internal class RadioRover : CorrectionDataSourceRadioRoverSettings, IProxyObjectHolder<ICorrectionDataSourceProxy>
    {
        private ICorrectionDataSourceProxy m_ProxyObject;

        /// <summary>
        /// The supported formats are read from the native source before the constructor body runs,
        /// so the proxy must already be usable here.
        /// </summary>
        public RadioRover(ICorrectionDataSourceProxy proxyObject) : base(CorrectionDataFormatMap.EnumerateSupportedFormats(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(proxyObject)))
        {
            ProxyObject = proxyObject;
            // Loads the native base station index, so the managed value starts out equal to it.
            UpdateFromProxy();
        }

        public override short BaseStationIndex
        {
            get { return base.BaseStationIndex; }
            set
            {
                base.BaseStationIndex = value;
                // The managed value is set first. A failing native call leaves the managed index
                // changed anyway.
                Settings.setBaseStationIndex(value);
            }
        }

        /// <summary>
        /// The native interface is fetched again on every access rather than kept.
        /// </summary>
        private ICorrectionDataSourceRadioRoverSettingsProxy Settings
        {
            get
            {
                return ICorrectionDataSourceProxy.getCorrectionDataSourceRadioRoverSettings(ProxyObject);
            }
        }

        public ICorrectionDataSourceProxy ProxyObject
        {
            get
            {
                return m_ProxyObject;
            }

            private set
            {
                m_ProxyObject = value;
            }
        }

        /// <summary>
        /// Sets the base properties, so a refresh does not write the same values back.
        /// </summary>
        public void UpdateFromProxy()
        {
            base.BaseStationIndex = Settings.getBaseStationIndex();
        }
    }
}
