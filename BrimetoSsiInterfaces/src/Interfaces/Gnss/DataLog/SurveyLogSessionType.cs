namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Available survey log session types
    /// </summary>
    public enum SurveyLogSessionType
    {
        /// <summary>Static single</summary>
        StaticSingle = 0,

        /// <summary>Scheduled static single</summary>
        ScheduledStaticSingle = 1,

        /// <summary>Fast static</summary>
        FastStatic = 2,

        /// <summary>Check</summary>
        Check = 3,

        /// <summary>Continue</summary>
        Continue = 4,

        /// <summary>Static single on controller</summary>
        StaticSingleOnController = 5,

        /// <summary>Fast static on controller</summary>
        FastStaticOnController = 6
    }
}
