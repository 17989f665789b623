namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Describes the log survey mode.
    /// </summary>
    public interface ILogSurveyMode : ILogInfo
    {
        /// <summary>
        /// Gets the survey mode.
        /// </summary>
        SurveyMode SurveyMode { get; }
    }
}
