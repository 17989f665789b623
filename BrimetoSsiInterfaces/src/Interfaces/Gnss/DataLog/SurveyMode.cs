namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Available survey modes
    /// </summary>
    public enum SurveyMode
    {
        /// <summary>Auto</summary>
        Auto = 0,

        /// <summary>Manual</summary>
        Manual = 1,

        /// <summary>Scheduled</summary>
        Scheduled = 2,

        /// <summary>No survey</summary>
        NoSurvey = 3
    }
}
