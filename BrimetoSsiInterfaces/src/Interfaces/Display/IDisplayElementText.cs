namespace Brimeto.Ssi.Interfaces.Display
{
    /// <summary>
    /// A text drawn on the display of a sensor.
    /// </summary>
    public interface IDisplayElementText : IDisplayElement
    {
        /// <summary>
        /// Gets or sets the start point of the element.
        /// </summary>
        Point Start { get; set; }

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        string Text { get; set; }
    }
}
