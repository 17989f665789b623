using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    /// <summary>
    /// Panel of the controller internet link parameter.
    /// </summary>
    internal class LinkParameterControllerInternetControl : LinkParameterControl
    {
        public LinkParameterControllerInternetControl(ISsiRtkSurvey rtk)
            : base(rtk)
        {
        }
    }
}
