namespace Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss
{
    /// <summary>
    /// Available radio protocols
    /// </summary>
    public enum RadioProtocolType
    {
        /// <summary>Pacific crest</summary>
        PacificCrest = 0,

        /// <summary>Satel</summary>
        Satel = 1,

        /// <summary>Trim Mark2</summary>
        TrimMark2 = 2,

        /// <summary>Trim Mark3</summary>
        TrimMark3 = 3,

        /// <summary>Transparent fst</summary>
        TransparentFst = 4,

        /// <summary>Trim Talk450 s</summary>
        TrimTalk450S = 5,

        /// <summary>TT450 s HW</summary>
        TT450S_HW = 6
    }
}
