using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    /// <summary>
    /// Panel of a link parameter without settings to edit.
    /// </summary>
    internal class EmptyLinkParameterControl : LinkParameterControl
    {
        public EmptyLinkParameterControl(ISsiRtkSurvey rtk)
            : base(rtk)
        {
        }
    }
}
