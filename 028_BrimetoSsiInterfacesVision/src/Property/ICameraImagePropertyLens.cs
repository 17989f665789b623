namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Lens of the camera.
    /// </summary>
    public interface ICameraImagePropertyLens : IImagingProperty
    {
        /// <summary>
        /// Gets the lens model.
        /// </summary>
        string LensModel { get; }

        /// <summary>
        /// Gets the lens identifier.
        /// </summary>
        string LensId { get; }
    }
}
