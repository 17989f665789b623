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
    /// Radio base correction source whose station settings are mirrored to the native correction source.
    /// </summary>
    internal class RadioBase : CorrectionDataSourceRadioBaseSettings, IProxyObjectHolder<ICorrectionDataSourceProxy>
    {
        private ICorrectionDataSourceProxy m_ProxyObject;

        /// <summary>
        /// The supported formats are read from the native source's advanced interface before the
        /// constructor body runs, so the proxy passed in must already be usable.
        /// </summary>
        public RadioBase(ICorrectionDataSourceProxy proxyObject) : base(CorrectionDataFormatMap.EnumerateSupportedFormats(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(proxyObject)))
        {
            ProxyObject = proxyObject;
            // Loads the current native station settings into the managed properties, so both sides
            // start with the same values.
            UpdateFromProxy();
        }

        public override Coordinates Coordinates
        {
            get { return base.Coordinates; }
            set
            {
                base.Coordinates = value;
                // The managed value is stored before the native call. If the driver call throws,
                // the managed property still holds the new value.
                Settings.setCoordinates(new CoordinatesProxy(value.Latitude, value.Longitude, value.Height));
            }
        }

        public override string Name
        {
            get { return base.Name; }
            set
            {
                base.Name = value;
                // Null is sent to the driver as an empty string, while the managed property keeps
                // null.
                Settings.setName(value ?? String.Empty);
            }
        }

        public override string Code
        {
            get { return base.Code; }
            set
            {
                base.Code = value;
                Settings.setCode(value ?? String.Empty);
            }
        }

        public override short StationIndex
        {
            get { return base.StationIndex; }
            set
            {
                base.StationIndex = value;
                Settings.setStationIndex(value);
            }
        }

        /// <summary>
        /// The settings interface is fetched from the proxy on every access, not cached. Each
        /// setter and each read in UpdateFromProxy makes a fresh call.
        /// </summary>
        private ICorrectionDataSourceBaseSettingsProxy Settings
        {
            get
            {
                return ICorrectionDataSourceProxy.getCorrectionDataSourceBaseSettings(ProxyObject);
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
            var coordinates = Settings.getCoordinates();
            base.Coordinates = new Coordinates(coordinates.getLongitude(), coordinates.getLatitude(), coordinates.getHeight());
            base.Name = Settings.getName();
            base.Code = Settings.getCode();
            base.StationIndex = Settings.getStationIndex();
        }
    }
}
