namespace Brimeto.Ssi.Interfaces.Vision.Image
{
    /// <summary>
    /// Base interface of every capture of a camera.
    /// </summary>
    public interface ICapture
    {
        /// <summary>
        /// Gets the type of the capture.
        /// </summary>
        CaptureType CaptureType { get; }
    }
}
