namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Search parameter for a search window relative to the current direction.
    /// </summary>
    public interface ISearchParameterRelativeAngles : ISearchParameter
    {
        /// <summary>
        /// Gets or sets the horizontal size of the window [rad].
        /// </summary>
        double HorizontalAngle { get; set; }

        /// <summary>
        /// Gets or sets the vertical size of the window [rad].
        /// </summary>
        double VerticalAngle { get; set; }

        /// <summary>
        /// Gets the lowest allowed vertical size [rad].
        /// </summary>
        double VerticalAngleMinimum { get; }

        /// <summary>
        /// Gets the highest allowed vertical size [rad].
        /// </summary>
        double VerticalAngleMaximum { get; }

        /// <summary>
        /// Gets the lowest allowed horizontal size [rad].
        /// </summary>
        double HorizontalAngleMinimum { get; }

        /// <summary>
        /// Gets the highest allowed horizontal size [rad].
        /// </summary>
        double HorizontalAngleMaximum { get; }
    }
}
