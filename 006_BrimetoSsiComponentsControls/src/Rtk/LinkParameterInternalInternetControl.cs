using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    /// <summary>
    /// Panel of the internal internet link parameter.
    /// </summary>
    internal class LinkParameterInternalInternetControl : LinkParameterControl
    {
        public LinkParameterInternalInternetControl(ISsiRtkSurvey rtk)
            : base(rtk)
        {
        }
    }
}
