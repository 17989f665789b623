using System.Windows.Forms;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    /// <summary>
    /// Base of the panels that edit the correction data source of an RTK survey.
    /// </summary>
    public class CorrectionDataSourceControl : UserControl
    {
        /// <summary>
        /// Only for the WinForms designer: the panel has no survey.
        /// </summary>
        protected CorrectionDataSourceControl()
        {
        }

        /// <summary>
        /// Initialise a panel for a survey.
        /// </summary>
        /// <param name="rtk">The RTK survey the correction data source is for.</param>
        protected CorrectionDataSourceControl(ISsiRtkSurvey rtk)
        {
            Rtk = rtk;
        }

        /// <summary>
        /// Gets the RTK survey the correction data source is for.
        /// </summary>
        protected ISsiRtkSurvey Rtk { get; private set; }

        /// <summary>
        /// Gets or sets the correction data source the panel edits.
        /// </summary>
        public virtual ICorrectionDataSource CorrectionDataSource { get; set; }
    }
}
