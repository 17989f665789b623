using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// This class represents a correction data source for a GSM base station used by a RTK receiver.
    /// </summary>
    public class CorrectionDataSourceGSMSettings : CorrectionDataSourceGSMBaseSettings, ICorrectionDataSourceGSMSettings
    {
        private string _hangUpCommand;

        public CorrectionDataSourceGSMSettings(IEnumerable<CorrectionDataFormat> supportedCorrectionDataFormats)
            : base(supportedCorrectionDataFormats)
        {
        }

        /// <summary>
        /// Reports GSM; code that branches
        /// on Type relies on this value.
        /// </summary>
        public override CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.GSM; }
        }

        #region ICorrectionDataSourceGSMSettings

        /// <summary>
        /// Only this external variant stores a hang-up command, and it stays null until set.
        /// </summary>
        public string HangUpCommand
        {
            get { return _hangUpCommand; }
            set { _hangUpCommand = value; }
        }

        #endregion
    }
}
