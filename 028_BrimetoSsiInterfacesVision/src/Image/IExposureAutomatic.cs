namespace Brimeto.Ssi.Interfaces.Vision.Image
{
    /// <summary>
    /// Exposure set by the camera.
    /// </summary>
    public interface IExposureAutomatic : IExposure
    {
    }
}
