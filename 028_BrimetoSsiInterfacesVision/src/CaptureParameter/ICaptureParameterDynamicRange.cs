namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Dynamic range of the capture.
    /// </summary>
    public interface ICaptureParameterDynamicRange : ICaptureParameter
    {
        /// <summary>
        /// Gets or sets the dynamic range.
        /// </summary>
        DynamicRange DynamicRange { get; set; }
    }
}
