using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Abstract base class for ICorrectionDataSourceAdvanced.
    /// </summary>
    public abstract class CorrectionDataSourceAdvancedBase : ICorrectionDataSourceAdvanced
    {
        #region Members 

        /// <summary>
        /// Array with supported correction data format.
        /// </summary>
        private readonly IEnumerable<CorrectionDataFormat> supportedCorrectionDataFormats;

        /// <summary>
        /// Selected correction data format. 
        /// </summary>
        private CorrectionDataFormat correctionDataFormat;

        #endregion
        
        #region Abstract methods for derived classes

        /// <summary>
        /// Returns the correction data source type.
        /// </summary>
        public abstract CorrectionDataSourceType Type { get; } 

        #endregion

        #region ICorrectionDataSourceAdvanced

        /// <summary>
        /// Initializes a new instance of the CorrectionDataSourceAdvancedBase class.
        /// </summary>
        /// <param name="supportedCorrectionDataFormats">Collection of supported data formats.</param>
        protected CorrectionDataSourceAdvancedBase(IEnumerable<CorrectionDataFormat> supportedCorrectionDataFormats)
        {
            // Only the reference is stored, not a copy. A lazy sequence is enumerated again by
            // Any, by ElementAt and by every caller of ListSupportedCorrectionDataFormats.
            this.supportedCorrectionDataFormats = supportedCorrectionDataFormats;

            // If the formats are null or empty, DataFormat keeps the default value of
            // CorrectionDataFormat instead of a supported entry.
            if (this.supportedCorrectionDataFormats != null)
            {
                if (this.supportedCorrectionDataFormats.Any())
                {
                    // select the first supported data format as default data format:
                    correctionDataFormat = this.supportedCorrectionDataFormats.ElementAt(0);
                }
            }
        }

        /// <summary>
        /// Provides the list of supported correction data formats.
        /// </summary>
        /// <returns>List of CorrectionDataFormat.</returns>
        public IEnumerable<CorrectionDataFormat> ListSupportedCorrectionDataFormats()
        {
            // This returns the same reference given to the constructor, which may be null.
            return supportedCorrectionDataFormats;
        }
        
        /// <summary>
        /// Selected correction data format.
        /// </summary>
        public virtual CorrectionDataFormat DataFormat
        {
            get
            {
                return correctionDataFormat;
            }

            set
            {              
                // Any value is accepted. It is not checked against the supported formats.
                correctionDataFormat = value;
            }
        }

        #endregion
    }
}
