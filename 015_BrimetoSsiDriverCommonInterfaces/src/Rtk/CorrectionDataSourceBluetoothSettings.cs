using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// A helper class for CorrectionDataSourceBluetoothBaseSettings and 
    /// CorrectionDataSourceBluetoothRoverSettings, which defines the common properties.
    /// </summary>
    public abstract class CorrectionDataSourceBluetoothSettings : CorrectionDataSourceAdvancedBase, ICorrectionDataSourceBluetoothSettings
    {        
        /// <summary>
        /// Initializes a new instance of the CorrectionDataSourceBluetoothSettings class.
        /// </summary>
        /// <param name="correctionDataFormats">Supported correction data formats.</param>
        protected CorrectionDataSourceBluetoothSettings(IEnumerable<CorrectionDataFormat> correctionDataFormats)
            : base(correctionDataFormats)
        {     
        }
    }
}
