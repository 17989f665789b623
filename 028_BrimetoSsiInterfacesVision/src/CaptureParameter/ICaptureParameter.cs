namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Base interface of every capture parameter.
    /// </summary>
    public interface ICaptureParameter
    {
        /// <summary>
        /// Gets the type of the capture parameter.
        /// </summary>
        CaptureParameterType Type { get; }
    }
}
