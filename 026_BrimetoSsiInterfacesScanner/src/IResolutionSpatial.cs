namespace Brimeto.Ssi.Interfaces.Scanner
{
    /// <summary>
    /// Scanner Resolution Management
    /// </summary>
    public interface IResolutionSpatial : IScanResolution
    {
        /// <summary>
        /// Gets or sets Spatial Interval Based.
        /// </summary>
        double IntervalInMeter { get; set; }

        /// <summary>
        /// Gets Spatial Interval Min Based.
        /// </summary>
        double ResolutionMin { get; }
        
        /// <summary>
        /// Gets Spatial Interval Max Based.
        /// </summary>
        double ResolutionMax { get; }
    }
}
