using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    /// <summary>
    /// Panel of the external radio link parameter.
    /// </summary>
    internal class LinkParameterExternalRadioControl : LinkParameterControl
    {
        public LinkParameterExternalRadioControl(ISsiRtkSurvey rtk)
            : base(rtk)
        {
        }
    }
}
