namespace Brimeto.Ssi.Interfaces.Utilities.Frame
{
    /// <summary>
    /// Polygonal frame on a plane.
    /// </summary>
    public interface IFramePlanar : IFramePolygonal
    {
    }
}
