namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Motion states of the receiver during a survey
    /// </summary>
    public enum SurveyMotionState
    {
        /// <summary>Undefined</summary>
        Undefined = 0,

        /// <summary>Roving</summary>
        Roving = 1,

        /// <summary>Static</summary>
        Static = 2,

        /// <summary>Force roving</summary>
        ForceRoving = 3,

        /// <summary>Fast static</summary>
        FastStatic = 4,

        /// <summary>Static KBI</summary>
        StaticKBI = 5
    }
}
