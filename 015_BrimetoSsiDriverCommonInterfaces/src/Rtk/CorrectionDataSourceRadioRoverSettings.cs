/*
 * Radio rover settings that add a base station index to the shared radio settings and report their
 * type as RadioRover. The supported correction formats are passed straight to the radio base
 * class.
 */
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    public class CorrectionDataSourceRadioRoverSettings : CorrectionDataSourceRadioSettings, ICorrectionDataSourceRadioRoverSettings
    {
        /// <summary>
        /// Stored without a range check. It defaults to 0 until set, the same default as
        /// StationIndex on a base settings object.
        /// </summary>
        private short baseStationIndex;

        public CorrectionDataSourceRadioRoverSettings(IEnumerable<CorrectionDataFormat> correctionDataFormats)
            : base(correctionDataFormats)
        {
        }

        public override CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.RadioRover; }
        }

        public virtual short BaseStationIndex
        {
            get
            {
                return this.baseStationIndex;
            }
            set
            {
                this.baseStationIndex = value;
            }
        }      
    }
}
