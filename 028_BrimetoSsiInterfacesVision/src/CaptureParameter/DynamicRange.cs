namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Dynamic ranges of a capture.
    /// </summary>
    public enum DynamicRange
    {
    }
}
