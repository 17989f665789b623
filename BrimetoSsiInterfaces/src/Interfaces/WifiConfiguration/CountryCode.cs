namespace Brimeto.Ssi.Interfaces.WifiConfiguration
{
    /// <summary>
    /// Country whose Wi-Fi rules apply (number and ISO 3166 code).
    /// </summary>
    public enum CountryCode
    {
        /// <summary>
        /// The default rules.
        /// </summary>
        Default,

        /// <summary>
        /// Country AR.
        /// </summary>
        _234_AR,

        /// <summary>
        /// Country AU.
        /// </summary>
        _15_AU,

        /// <summary>
        /// Country BR.
        /// </summary>
        _14_BR,

        /// <summary>
        /// Country BG.
        /// </summary>
        _22_BG,

        /// <summary>
        /// Country CA.
        /// </summary>
        _35_CA,

        /// <summary>
        /// Country CL.
        /// </summary>
        _32_CL,

        /// <summary>
        /// Country CN.
        /// </summary>
        _41_CN,

        /// <summary>
        /// Country CY.
        /// </summary>
        _215_CY,

        /// <summary>
        /// Country CZ.
        /// </summary>
        _46_CZ,

        /// <summary>
        /// Country DK.
        /// </summary>
        _59_DK,

        /// <summary>
        /// Country EE.
        /// </summary>
        _60_EE,

        /// <summary>
        /// Country FR.
        /// </summary>
        _83_FR,

        /// <summary>
        /// Country FI.
        /// </summary>
        _61_FI,

        /// <summary>
        /// Country DE.
        /// </summary>
        _70_DE,

        /// <summary>
        /// Country GR.
        /// </summary>
        _209_GR,

        /// <summary>
        /// Country HU.
        /// </summary>
        _76_HU,

        /// <summary>
        /// Country IS.
        /// </summary>
        _77_IS,

        /// <summary>
        /// Country IN.
        /// </summary>
        _235_IN,

        /// <summary>
        /// Country IR.
        /// </summary>
        _86_IR,

        /// <summary>
        /// Country IE.
        /// </summary>
        _56_IE,

        /// <summary>
        /// Country IT.
        /// </summary>
        _101_IT,

        /// <summary>
        /// Country JP.
        /// </summary>
        _107_JP,

        /// <summary>
        /// Country KZ.
        /// </summary>
        _103_KZ,

        /// <summary>
        /// Country LV.
        /// </summary>
        _110_LV,

        /// <summary>
        /// Country LT.
        /// </summary>
        _112_LT,

        /// <summary>
        /// Country MY.
        /// </summary>
        _119_MY,

        /// <summary>
        /// Country MX.
        /// </summary>
        _129_MX,

        /// <summary>
        /// Country MN.
        /// </summary>
        _130_MN,

        /// <summary>
        /// Country NL.
        /// </summary>
        _123_NL,

        /// <summary>
        /// Country NE.
        /// </summary>
        _137_NE,

        /// <summary>
        /// Country NO.
        /// </summary>
        _143_NO,

        /// <summary>
        /// Country PH.
        /// </summary>
        _156_PH,

        /// <summary>
        /// Country PL.
        /// </summary>
        _166_PL,

        /// <summary>
        /// Country PT.
        /// </summary>
        _158_PT,

        /// <summary>
        /// Country RO.
        /// </summary>
        _177_RO,

        /// <summary>
        /// Country RU.
        /// </summary>
        _178_RU,

        /// <summary>
        /// Country SA.
        /// </summary>
        _180_SA,

        /// <summary>
        /// Country SG.
        /// </summary>
        _182_SG,

        /// <summary>
        /// Country ZA.
        /// </summary>
        _183_ZA,

        /// <summary>
        /// Country ES.
        /// </summary>
        _195_ES,

        /// <summary>
        /// Country SE.
        /// </summary>
        _214_SE,

        /// <summary>
        /// Country CH.
        /// </summary>
        _203_CH,

        /// <summary>
        /// Country TW.
        /// </summary>
        _202_TW,

        /// <summary>
        /// Country TN.
        /// </summary>
        _236_TN,

        /// <summary>
        /// Country TH.
        /// </summary>
        _206_TH
    }
}
