/*
 * Identifies an RTX satellite link only through its constant type, with no further settings.
 */
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    public class LinkParameterRTXSatelliteSettings : ILinkParameterRTXSatelliteSettings
    {
        public LinkParameterType Type
        {
            get { return LinkParameterType.RTXSatellite; }
        }
    }
}
