namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Base interface of every imaging property of a camera or an image.
    /// </summary>
    public interface IImagingProperty
    {
        /// <summary>
        /// Gets the type of this imaging property.
        /// </summary>
        ImagingPropertyType ImagingPropertyType { get; }
    }
}
