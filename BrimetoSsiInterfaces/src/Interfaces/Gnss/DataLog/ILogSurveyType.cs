namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Describes the log survey type.
    /// </summary>
    public interface ILogSurveyType : ILogInfo
    {
        /// <summary>
        /// Gets the survey type.
        /// </summary>
        SurveyType SurveyType { get; }
    }
}
