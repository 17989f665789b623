/*
 * Settings for a PPP service correction source: Type is fixed to PPPService, and the only stored
 * value is a settable Name, which is null until assigned.
 */
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    public class CorrectionDataSourcePPPServiceSettings : ICorrectionDataSourcePPPServiceSettings
    {
        public CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.PPPService; }
        }

        public CorrectionDataSourcePPPServiceSettings()
        {
        }

        private string _name;
        public virtual string Name { get { return _name; } set { _name = value; } }
    }
}
