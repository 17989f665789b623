using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Defines the settings for a Bluetooth base station.
    /// </summary>
    public class CorrectionDataSourceBluetoothBaseSettings : CorrectionDataSourceBluetoothSettings, ICorrectionDataSourceBluetoothBaseSettings
    {
        #region Members 

        /// <summary>
        /// The base station coordinates.
        /// </summary>
        private Coordinates coordinates;
        
        /// <summary>
        /// The base station name.
        /// </summary>
        private string name;
        
        /// <summary>
        /// The base station code.
        /// </summary>
        private string code;
      
        /// <summary>
        /// The index of base station coordinates stored in the NET9 device.
        /// </summary>
        private short stationIndex;
        #endregion

        /// <summary>
        /// Initializes a new instance of the CorrectionDataSourceBluetoothBaseSettings class.
        /// </summary>
        /// <param name="supportedCorrectionDataFormats">Collection of supported data formats.</param>
        public CorrectionDataSourceBluetoothBaseSettings(IEnumerable<CorrectionDataFormat> supportedCorrectionDataFormats)
            : base(supportedCorrectionDataFormats)
        {            
        }

        #region ICorrectionDataSourceBluetoothBaseSettings

        /// <summary>
        /// Gets or sets the base station coordinates.
        /// </summary>
        public virtual Coordinates Coordinates
        {
            // The value is returned as stored, with no device access.
            get
            {
                return coordinates;
            }

            set
            {
                // The value is stored as given, with no check.
                coordinates = value;
            }
        }

        /// <summary>
        /// Gets or sets the base station name.
        /// </summary>
        /// <value>
        /// Maximum length of the string is 15 characters.
        /// </value>
        public virtual string Name
        {
            get
            {
                return name;
            }

            set
            {
                // The 15-character limit in the documentation is not enforced here. Longer strings
                // and null are stored unchanged.
                name = value;
            }
        }

        /// <summary>
        /// Gets or sets the base station code.
        /// </summary>
        /// <value>
        /// Maximum length of the string is 8 characters.
        /// </value>
        public virtual string Code
        {
            get
            {
                return code;
            }

            set
            {
                // The 8-character limit in the documentation is not enforced here. Longer strings
                // and null are stored unchanged.
                code = value;
            }
        }

        /// <summary>
        /// Specifies the index of base station coordinates stored
        /// in the Brimeto 900 MHz Data Radio or the Brimeto 450 S Data Radio.
        /// </summary>
        /// <exception cref="BrimetoDriverIncompatibilityException">Method is not supported by device.</exception>
        public virtual short StationIndex
        {
            get
            {
                return stationIndex;
            }

            set
            {
                // This class stores any short value, including negative ones. Device-specific
                // checks can only come from overrides.
                stationIndex = value;
            }
        }

        /// <summary>
        /// The data source type (Bluetooth base station).
        /// </summary>
        public override CorrectionDataSourceType Type
        {
            get
            {
                // This value is fixed and identifies the settings as a Bluetooth base station no
                // matter which formats are supplied.
                return CorrectionDataSourceType.BluetoothBase;
            }
        }

        #endregion
    }
}
