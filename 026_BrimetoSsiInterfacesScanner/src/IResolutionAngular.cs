using Brimeto.Ssi.Interfaces.Utilities.Frame;

namespace Brimeto.Ssi.Interfaces.Scanner
{
    /// <summary>
    /// Scanner Resolution Management
    /// </summary>
    public interface IResolutionAngular : IScanResolution
    {
        /// <summary>
        /// Gets or sets Angular Interval Based.
        /// </summary>
        SphericalAngles IntervalInRadian { get; set; }

        /// <summary>
        /// Gets Angular Interval Min Based.
        /// </summary>
        SphericalAngles ResolutionMin { get; }
        
        /// <summary>
        /// Gets Angular Interval Max Based.
        /// </summary>
        SphericalAngles ResolutionMax { get; }
    }
}
