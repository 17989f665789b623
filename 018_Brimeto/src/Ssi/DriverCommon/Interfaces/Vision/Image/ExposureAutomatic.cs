using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Image
{
    /// <summary> Automatic Exposure Mode. </summary>
    public class ExposureAutomatic : IExposureAutomatic
    {
        /// <summary> Gets the exposure type. </summary>
        /// <value> The exposure mode. </value>
        public ExposureType ExposureType
        {
            // The value is fixed, so every instance reports the automatic mode and carries no
            // settings of its own.
            get { return ExposureType.Automatic; }
        }
    }
}
