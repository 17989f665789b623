namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Capture parameter that applies to video.
    /// </summary>
    public interface IVideoCaptureParameter : ICaptureParameter
    {
    }
}
