/*
 * Identifies a satellite link only through its constant type, carrying no settings of its own.
 */
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    public class LinkParameterSatelliteSettings : ILinkParameterSatelliteSettings
    {
        public LinkParameterType Type
        {
            get { return LinkParameterType.Satellite; }
        }
    }
}
