namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Describes the scheduled static single survey log session.
    /// </summary>
    public interface IScheduledStaticSingleSurveyLogSession : IStaticSingleSurveyLogSession
    {
    }
}
