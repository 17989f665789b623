using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    /// <summary>
    /// Panel of the internal modem link parameter.
    /// </summary>
    internal class LinkParameterInternalModemControl : LinkParameterControl
    {
        public LinkParameterInternalModemControl(ISsiRtkSurvey rtk)
            : base(rtk)
        {
        }
    }
}
