namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Search parameter for a search window given by absolute angles.
    /// </summary>
    public interface ISearchParameterAbsoluteAngles : ISearchParameter
    {
        /// <summary>
        /// Gets or sets the horizontal start angle [rad].
        /// </summary>
        double HorizontalStartAngle { get; set; }

        /// <summary>
        /// Gets or sets the horizontal stop angle [rad].
        /// </summary>
        double HorizontalStopAngle { get; set; }

        /// <summary>
        /// Gets or sets the vertical angle [rad].
        /// </summary>
        double VerticalAngle { get; set; }
    }
}
