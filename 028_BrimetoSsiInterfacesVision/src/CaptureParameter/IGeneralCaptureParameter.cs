namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Capture parameter that applies to every camera feature.
    /// </summary>
    public interface IGeneralCaptureParameter : ICaptureParameter
    {
    }
}
