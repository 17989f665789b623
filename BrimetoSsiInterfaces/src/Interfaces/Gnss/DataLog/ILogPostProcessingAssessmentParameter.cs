namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Parameter of type log post processing assessment parameter.
    /// </summary>
    public interface ILogPostProcessingAssessmentParameter : ILogParameter
    {
        /// <summary>
        /// Gets or sets the base info.
        /// </summary>
        PostProcessingBaseInfo BaseInfo { get; set; }
    }
}
