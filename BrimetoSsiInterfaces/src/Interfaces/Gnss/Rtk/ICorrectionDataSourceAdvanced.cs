using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Describes the correction data source advanced.
    /// </summary>
    public interface ICorrectionDataSourceAdvanced : ICorrectionDataSource
    {
        /// <summary>
        /// Lists the supported correction data formats.
        /// </summary>
        /// <returns>The supported correction data formats.</returns>
        IEnumerable<CorrectionDataFormat> ListSupportedCorrectionDataFormats();

        /// <summary>
        /// Gets or sets the data format.
        /// </summary>
        CorrectionDataFormat DataFormat { get; set; }
    }
}
