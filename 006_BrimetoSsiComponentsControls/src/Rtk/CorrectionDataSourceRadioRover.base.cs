/*
 * Binds the generic advanced correction-source control to radio rover settings; it adds no
 * behaviour and only forwards construction.
 */
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    /// <summary>
    /// Base class of the CorrectionDataSourceRadioRoverControl.
    /// </summary>
    internal class CorrectionDataSourceRadioRoverControlBase : CorrectionDataSourceAdvancedControl<ICorrectionDataSourceRadioRoverSettings>
    {
        [System.Obsolete]
        public CorrectionDataSourceRadioRoverControlBase()
        {
        }

        /// <summary>
        /// Protected, so only derived controls pass the survey on.
        /// </summary>
        protected CorrectionDataSourceRadioRoverControlBase(ISsiRtkSurvey rtkSurvey)
            : base(rtkSurvey)
        {
        }
    }
}
