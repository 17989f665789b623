using Brimeto.Ssi.Interfaces.Gnss.DataLog;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Provides the base implementation of a <see cref="IStaticSingleSurveyLogSession"/>. Is to be used by vendors to ensure backward compatibility in case of interface changes.
    /// </summary>
    public abstract class StaticSingleSurveyLogSessionBase : SurveyLogSessionBase, IStaticSingleSurveyLogSession
    {
        /// <inheritdoc/>
        public override SurveyLogSessionType SurveyLogSessionType
        {
            // The session type is fixed by the class, so a derived static single session cannot
            // report any other type.
            get { return SurveyLogSessionType.StaticSingle;}
        }
    }
}
