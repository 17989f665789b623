namespace Brimeto.Ssi.Interfaces.Utilities.Point
{
    /// <summary>
    /// Base interface of a point in space.
    /// </summary>
    public interface I3DPoint
    {
    }
}
