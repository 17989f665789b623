using System.Windows.Forms;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    /// <summary>
    /// Base of the panels that edit the link parameter of an RTK survey.
    /// </summary>
    public class LinkParameterControl : UserControl
    {
        /// <summary>
        /// Only for the WinForms designer: the panel has no survey.
        /// </summary>
        protected LinkParameterControl()
        {
        }

        /// <summary>
        /// Initialise a panel for a survey.
        /// </summary>
        /// <param name="rtk">The RTK survey the link parameter is for.</param>
        protected LinkParameterControl(ISsiRtkSurvey rtk)
        {
            Rtk = rtk;
        }

        /// <summary>
        /// Gets the RTK survey the link parameter is for.
        /// </summary>
        protected ISsiRtkSurvey Rtk { get; private set; }

        /// <summary>
        /// Gets or sets the link parameter the panel edits.
        /// </summary>
        public virtual ILinkParameter LinkParameter { get; set; }
    }
}
