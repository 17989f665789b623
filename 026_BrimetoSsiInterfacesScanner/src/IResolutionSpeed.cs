namespace Brimeto.Ssi.Interfaces.Scanner
{
    /// <summary>
    /// Scanner Resolution Management
    /// </summary>
    public interface IResolutionSpeed : IScanResolution
    {
        /// <summary>
        /// Gets or sets Speed Based.
        /// </summary>
        double Frequency { get; set; }

        /// <summary>
        /// Gets or sets Speed Based.
        /// </summary>
        double VerticalSpeed { get; set; }

        /// <summary>
        /// Gets Min Speed Frequency Based.
        /// </summary>
        double FrequencyMin { get; }

        /// <summary>
        /// Gets Min Speed Vertical Based.
        /// </summary>
        double VerticalSpeedMin { get; }
        
        /// <summary>
        /// Gets Max Speed Frequency Based.
        /// </summary>
        double FrequencyMax { get; }
 
        /// <summary>
        /// Gets Max Speed Vertical Based.
        /// </summary>
        double VerticalSpeedMax { get; }
    }
}
