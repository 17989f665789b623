namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Describes the static single survey log session.
    /// </summary>
    public interface IStaticSingleSurveyLogSession : ISurveyLogSession
    {
    }
}
