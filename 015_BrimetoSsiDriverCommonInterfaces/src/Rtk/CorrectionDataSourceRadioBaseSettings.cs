/*
 * Describes a radio base station setup by adding coordinates, a name, a code and a station index
 * to the shared radio settings. It reports its type as RadioBase. All four values are plain fields
 * with no validation, so null strings, null coordinates or any short index are stored as passed.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    public class CorrectionDataSourceRadioBaseSettings : CorrectionDataSourceRadioSettings, ICorrectionDataSourceRadioBaseSettings
    {
        private Coordinates coordinates;
        private String name;
        private String code;
        /// <summary>
        /// Defaults to 0 until set, while the coordinates, name and code default to null. Any short
        /// value, negative ones included, is accepted.
        /// </summary>
        private short stationIndex;

        public CorrectionDataSourceRadioBaseSettings(IEnumerable<CorrectionDataFormat> correctionDataFormats)
            : base(correctionDataFormats)
        {
        }

        public virtual Coordinates Coordinates
        {
            get
            {
                return this.coordinates;
            }
            
            set
            {
                this.coordinates = value;
            }
        }

        public virtual String Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = value;
            }
        }

        public virtual String Code
        {
            get
            {
                return this.code;
            }

            set
            {
                this.code = value;
            }
        }

        public virtual short StationIndex
        {
            get
            {
                return this.stationIndex;
            }

            set
            {
                this.stationIndex = value;
            }
        }

        public override CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.RadioBase; }
        }
    }
}
