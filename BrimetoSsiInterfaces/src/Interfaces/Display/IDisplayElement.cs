namespace Brimeto.Ssi.Interfaces.Display
{
    /// <summary>
    /// An element drawn on the display of a sensor.
    /// </summary>
    public interface IDisplayElement
    {
        /// <summary>
        /// Gets the bounds of the element.
        /// </summary>
        Rectangle Bounds { get; }

        /// <summary>
        /// Gets the type of the element.
        /// </summary>
        DisplayElementType Type { get; }
    }
}
