using System.IO;

namespace Brimeto.Ssi.Interfaces.Display
{
    /// <summary>
    /// A bitmap drawn on the display of a sensor.
    /// </summary>
    public interface IDisplayElementBitmap : IDisplayElement
    {
        /// <summary>
        /// Gets or sets the start point of the element.
        /// </summary>
        Point Start { get; set; }

        /// <summary>
        /// Gets the maximum width of the bitmap.
        /// </summary>
        int MaxBitmapWidth { get; }

        /// <summary>
        /// Gets the maximum height of the bitmap.
        /// </summary>
        int MaxBitmapHeight { get; }

        /// <summary>
        /// Gets or sets the bitmap.
        /// </summary>
        Stream Bitmap { get; set; }
    }
}
