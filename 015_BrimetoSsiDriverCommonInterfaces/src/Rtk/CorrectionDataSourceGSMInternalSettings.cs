using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// This class represents a correction data source for a GSM base station connected via an internal modem used by a RTK receiver.
    /// </summary>
    public class CorrectionDataSourceGSMInternalSettings : CorrectionDataSourceGSMBaseSettings, ICorrectionDataSourceGSMInternalSettings
    {
        /// <summary>
        /// Same dial-in fields and event as the GSM base; only the reported type differs, which is
        /// GSMInternal.
        /// </summary>
        public CorrectionDataSourceGSMInternalSettings(IEnumerable<CorrectionDataFormat> supportedCorrectionDataFormats)
            : base(supportedCorrectionDataFormats)
        {
        }

        public override CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.GSMInternal; }
        }
    }
}
