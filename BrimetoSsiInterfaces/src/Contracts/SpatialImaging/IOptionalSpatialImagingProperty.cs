namespace Brimeto.Contracts.SpatialImaging
{
    /// <summary>
    /// Marks a property that a spatial image may be given in addition to the required ones.
    /// </summary>
    public interface IOptionalSpatialImagingProperty
    {
    }
}
