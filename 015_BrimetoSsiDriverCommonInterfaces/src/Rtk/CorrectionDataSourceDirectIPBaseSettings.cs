/*
 * Adds base-station details to the direct-IP settings: coordinates, name, code and a short station
 * index, all with plain get/set. The supported formats go unchanged to the direct-IP constructor,
 * and Type is overridden again so this variant reports DirectIPBase instead of DirectIP.
 */
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    public class CorrectionDataSourceDirectIPBaseSettings : CorrectionDataSourceDirectIPSettings, ICorrectionDataSourceDirectIPBaseSettings
    {
        private Coordinates _coordinates;
        private string _name;
        private string _code;
        private short _stationIndex;

        public CorrectionDataSourceDirectIPBaseSettings(IEnumerable<CorrectionDataFormat> correctionDataFormats, Coordinates coordinates)
            : base(correctionDataFormats)
        {
            _coordinates = coordinates;
        }

        /// <summary>
        /// Coordinates are left at their type's default until the property is set, Name and Code
        /// stay null, and StationIndex starts at 0.
        /// </summary>
        public CorrectionDataSourceDirectIPBaseSettings(IEnumerable<CorrectionDataFormat> correctionDataFormats)
            : base(correctionDataFormats)
        {
        }

        #region ICorrectionDataSourceDirectIPBaseSettings

        public virtual Coordinates Coordinates
        {
            get { return _coordinates; }
            set { _coordinates = value; }
        }

        public virtual string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public virtual string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public virtual short StationIndex
        {
            get { return _stationIndex; }
            set { _stationIndex = value; }
        }

        /// <summary>
        /// Callers that switch on Type see the base-station variant here, not the DirectIP value
        /// inherited from the parent.
        /// </summary>
        public override CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.DirectIPBase; }
        }

        #endregion
    }
}
