using System;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
        /// <summary>
        /// This interface provides the parameters to configure the rtx data stream.
        /// </summary>
        public class CorrectionDataSourceRtxViaSatelliteSettings : ICorrectionDataSourceRtxViaSatelliteSettings
        {
                #region ICorrectionDataSource

                /// <summary>
                /// This type adds no settings of its own; it differs from other sources only by the
                /// type it reports.
                /// </summary>
                public CorrectionDataSourceType Type => CorrectionDataSourceType.RTXViaSatellite;

                #endregion
        }
}
