namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Parameter of type positioning parameter.
    /// </summary>
    public interface IPositioningParameter
    {
        /// <summary>
        /// Gets the type of the positioning parameter.
        /// </summary>
        PositioningParameterType Type { get; }
    }
}
