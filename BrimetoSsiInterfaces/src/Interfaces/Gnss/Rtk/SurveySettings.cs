using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    ///     Settings an RTK survey is started with.
    /// </summary>
    public class SurveySettings
    {
        /// <summary>
        ///     Gets or sets the correction data source.
        /// </summary>
        public ICorrectionDataSource CorrectionDataSource { get; set; }

        /// <summary>
        ///     Gets or sets the link parameter.
        /// </summary>
        public ILinkParameter LinkParameter { get; set; }

        /// <summary>
        ///     Gets or sets the RTK features.
        /// </summary>
        public IEnumerable<IRtkFeature> Features { get; set; }

        /// <summary>
        ///     Gets or sets the datum transformation.
        /// </summary>
        public IDatumTransformationTimeDependent DatumTransformation { get; set; }
    }
}
