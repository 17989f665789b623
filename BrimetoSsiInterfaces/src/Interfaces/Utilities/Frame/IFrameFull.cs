namespace Brimeto.Ssi.Interfaces.Utilities.Frame
{
    /// <summary>
    /// Full sphere within the vertical limits.
    /// </summary>
    public interface IFrameFull : IFrame, IFrameBounds, IFrameVerticalLimits
    {
    }
}
