/*
 * Abstract common parent of the radio base and rover settings. It adds no members of its own and
 * only forwards the supported correction data formats to CorrectionDataSourceAdvancedBase.
 */
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    public abstract class CorrectionDataSourceRadioSettings : CorrectionDataSourceAdvancedBase, ICorrectionDataSourceRadioSettings
    {
        protected CorrectionDataSourceRadioSettings(IEnumerable<CorrectionDataFormat> correctionDataFormats)
            : base(correctionDataFormats)
        {
        }
    }
}
