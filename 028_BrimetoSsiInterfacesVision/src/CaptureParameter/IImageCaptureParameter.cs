namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Capture parameter that applies to image capture.
    /// </summary>
    public interface IImageCaptureParameter : ICaptureParameter
    {
    }
}
