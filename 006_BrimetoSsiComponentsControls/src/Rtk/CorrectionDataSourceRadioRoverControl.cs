/*
 * Adds a base station index to the radio rover settings that the generic base holds as Settings.
 */
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    internal partial class CorrectionDataSourceRadioRoverControl : CorrectionDataSourceRadioRoverControlBase
    {
        public CorrectionDataSourceRadioRoverControl(ISsiRtkSurvey rtk) : base(rtk)
        {
            InitializeComponent();
        }

        public override ICorrectionDataSource CorrectionDataSource
        {
            get
            {
                // Every read copies the number box into Settings before returning it, so callers
                // get the current entry.
                Settings.BaseStationIndex = (short)numericUpDownBaseIndex.Value;

                return base.CorrectionDataSource;
            }
            set
            {
                base.CorrectionDataSource = value;
                
                numericUpDownBaseIndex.Value = Settings.BaseStationIndex;
            }
        }
    }
}
