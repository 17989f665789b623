namespace Brimeto.Ssi.Interfaces.Gnss.NMEAOutput
{
    /// <summary>
    /// Available NMEA output rates
    /// </summary>
    public enum OutputRate
    {
        /// <summary>Output rate off</summary>
        OutputRate_Off = 0,

        /// <summary>Output rate twenty hz</summary>
        OutputRate_TwentyHz = 1,

        /// <summary>Output rate ten hz</summary>
        OutputRate_TenHz = 2,

        /// <summary>Output rate five hz</summary>
        OutputRate_FiveHz = 3,

        /// <summary>Output rate two hz</summary>
        OutputRate_TwoHz = 4,

        /// <summary>Output rate one hz</summary>
        OutputRate_OneHz = 5,

        /// <summary>Output rate two seconds</summary>
        OutputRate_TwoSeconds = 6,

        /// <summary>Output rate five seconds</summary>
        OutputRate_FiveSeconds = 7,

        /// <summary>Output rate ten seconds</summary>
        OutputRate_TenSeconds = 8,

        /// <summary>Output rate fifteen seconds</summary>
        OutputRate_FifteenSeconds = 9,

        /// <summary>Output rate thirty seconds</summary>
        OutputRate_ThirtySeconds = 10,

        /// <summary>Output rate sixty seconds</summary>
        OutputRate_SixtySeconds = 11,

        /// <summary>Output rate five minutes</summary>
        OutputRate_FiveMinutes = 12,

        /// <summary>Output rate ten minutes</summary>
        OutputRate_TenMinutes = 13
    }
}
