/*
 * Binds the generic advanced correction-source control to Bluetooth rover settings; it adds no
 * behaviour and only forwards construction.
 */
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    /// <summary>
    /// Base class of the CorrectionDataSourceBluetoothRoverControl.
    /// </summary>
    internal class CorrectionDataSourceBluetoothRoverControlBase : CorrectionDataSourceAdvancedControl<ICorrectionDataSourceBluetoothRoverSettings>
    {
        [System.Obsolete]
        public CorrectionDataSourceBluetoothRoverControlBase()
        {
        }

        /// <summary>
        /// Protected, so only derived controls pass the survey to the base.
        /// </summary>
        protected CorrectionDataSourceBluetoothRoverControlBase(ISsiRtkSurvey rtkSurvey)
            : base(rtkSurvey)
        {
        }
    }
}
