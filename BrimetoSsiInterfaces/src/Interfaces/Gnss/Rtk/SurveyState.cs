namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// States of an RTK survey
    /// </summary>
    public enum SurveyState
    {
        /// <summary>Idle</summary>
        Idle = 0,

        /// <summary>Starting</summary>
        Starting = 1,

        /// <summary>Running</summary>
        Running = 2,

        /// <summary>Ending</summary>
        Ending = 3,

        /// <summary>Link down</summary>
        LinkDown = 4
    }
}
