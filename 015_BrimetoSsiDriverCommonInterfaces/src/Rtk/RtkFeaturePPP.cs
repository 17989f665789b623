/*
 * Describes the PPP feature as a constant feature type plus a settable name, which stays null
 * until assigned.
 */
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    public class RtkFeaturePPP : IRtkFeaturePPP
    {
        private string _name;

        public RtkFeatureType Type
        {
            get { return RtkFeatureType.PPP; }
        }

        public virtual string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
}
