/*
 * Direct-IP correction source settings that pass the supported correction data formats to the TCP
 * base class and change only Type, which reports DirectIP.
 */
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    public class CorrectionDataSourceDirectIPSettings : CorrectionDataSourceAdvancedTCP, ICorrectionDataSourceDirectIPSettings
    {
        public CorrectionDataSourceDirectIPSettings(IEnumerable<CorrectionDataFormat> supportedCorrectionDataFormats)
            : base(supportedCorrectionDataFormats)
        {
        }

        public override CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.DirectIP; }
        }
    }
}
