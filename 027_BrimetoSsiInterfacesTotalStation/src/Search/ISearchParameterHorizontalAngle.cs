namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Search parameter for a horizontal search range.
    /// </summary>
    public interface ISearchParameterHorizontalAngle : ISearchParameter
    {
        /// <summary>
        /// Gets or sets the horizontal angle range [rad].
        /// </summary>
        double HorizontalAngle { get; set; }

        /// <summary>
        /// Gets the lowest allowed horizontal angle [rad].
        /// </summary>
        double HorizontalAngleMinimum { get; }

        /// <summary>
        /// Gets the highest allowed horizontal angle [rad].
        /// </summary>
        double HorizontalAngleMaximum { get; }
    }
}
