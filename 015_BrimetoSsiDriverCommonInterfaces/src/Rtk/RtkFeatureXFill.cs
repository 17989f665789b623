/*
 * Describes the XFill feature solely by its constant feature type, with no settings.
 */
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    public class RtkFeatureXFill : IRtkFeatureXFill
    {
        public RtkFeatureType Type
        {
            get { return RtkFeatureType.XFill; }
        }
    }
}
