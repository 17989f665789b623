namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    using Brimeto.Ssi.Interfaces.Gnss.DataLog;

    /// <summary>
    /// Base for scheduled static single survey log messages.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public abstract class ScheduledStaticSingleSurveyLogSessionBase : StaticSingleSurveyLogSessionBase, IScheduledStaticSingleSurveyLogSession
    {
        /// <summary>
        /// Gets the type of the session.
        /// </summary>
        /// <returns><see cref="SurveyLogSessionType.ScheduledStaticSingle"/>.</returns>
        public override SurveyLogSessionType SurveyLogSessionType
        {
            // Sealed to one session type for every subclass, so derived sessions report
            // ScheduledStaticSingle.
            get { return SurveyLogSessionType.ScheduledStaticSingle; }
        }
    }
}
