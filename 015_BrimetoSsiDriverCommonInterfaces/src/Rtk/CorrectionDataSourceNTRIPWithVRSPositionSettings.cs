/*
 * Extends the NTRIP settings with a position, which is given at construction and can be replaced
 * later. It reports its source type as NTRIPVRS so callers can tell it apart from plain NTRIP.
 * Credentials and mount point selection are inherited unchanged.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    public class CorrectionDataSourceNTRIPWithVRSPositionSettings : CorrectionDataSourceNTRIPSettings, ICorrectionDataSourceNTRIPWithVRSPositionSettings
    {
        private Coordinates coordinates;

        public CorrectionDataSourceNTRIPWithVRSPositionSettings(IEnumerable<CorrectionDataFormat> supportedCorrectionDataFormats, Coordinates coordinates)
            : base(supportedCorrectionDataFormats)
        {
            // Stored as given, with no null check.
            this.coordinates = coordinates;
        }

        public override CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.NTRIPVRS; }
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
    }
}
