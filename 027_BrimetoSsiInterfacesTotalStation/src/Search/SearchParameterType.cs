namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Specifies the type of a search parameter.
    /// </summary>
    public enum SearchParameterType
    {
        /// <summary>
        /// See <see cref="ISearchParameterRelativeAngles"/>.
        /// </summary>
        RelativeAngles,

        /// <summary>
        /// See <see cref="ISearchParameterHorizontalAngle"/>.
        /// </summary>
        HorizontalAngle,

        /// <summary>
        /// See <see cref="ISearchParameterAbsoluteAngles"/>.
        /// </summary>
        AbsoluteAngles,

        /// <summary>
        /// See <see cref="ISearchParameterMode"/>.
        /// </summary>
        Mode,

        /// <summary>
        /// See <see cref="ISearchParameterView"/>.
        /// </summary>
        View,

        /// <summary>
        /// See <see cref="ISearchParameterTargetMode"/>.
        /// </summary>
        TargetMode
    }
}
