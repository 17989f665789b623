using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    /// <summary>
    /// Panel of the controller modem link parameter.
    /// </summary>
    internal class LinkParameterControllerModemControl : LinkParameterControl
    {
        public LinkParameterControllerModemControl(ISsiRtkSurvey rtk)
            : base(rtk)
        {
        }
    }
}
