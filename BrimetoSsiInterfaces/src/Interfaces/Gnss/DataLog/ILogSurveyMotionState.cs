namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Describes the log survey motion state.
    /// </summary>
    public interface ILogSurveyMotionState : ILogInfo
    {
        /// <summary>
        /// Gets the survey motion state.
        /// </summary>
        SurveyMotionState SurveyMotionState { get; }
    }
}
