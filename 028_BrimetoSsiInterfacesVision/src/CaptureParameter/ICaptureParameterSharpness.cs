namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Sharpness of the capture.
    /// </summary>
    public interface ICaptureParameterSharpness : ICaptureParameter
    {
        /// <summary>
        /// Gets the highest sharpness value.
        /// </summary>
        int MaxSharpnessValue { get; }

        /// <summary>
        /// Gets or sets the sharpness modifier.
        /// </summary>
        int SharpnessModifier { get; set; }
    }
}
