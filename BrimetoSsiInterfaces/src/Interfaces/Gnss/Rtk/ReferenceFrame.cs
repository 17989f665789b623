namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Reference frames
    /// </summary>
    public enum ReferenceFrame
    {
        /// <summary>Auto</summary>
        Auto = 0,

        /// <summary>Itrf88</summary>
        Itrf88 = 1,

        /// <summary>Itrf89</summary>
        Itrf89 = 2,

        /// <summary>Itrf90</summary>
        Itrf90 = 3,

        /// <summary>Itrf91</summary>
        Itrf91 = 4,

        /// <summary>Itrf92</summary>
        Itrf92 = 5,

        /// <summary>Itrf93</summary>
        Itrf93 = 6,

        /// <summary>Itrf94</summary>
        Itrf94 = 7,

        /// <summary>Itrf96</summary>
        Itrf96 = 8,

        /// <summary>Itrf97</summary>
        Itrf97 = 9,

        /// <summary>Itrf2000</summary>
        Itrf2000 = 10,

        /// <summary>Itrf2005</summary>
        Itrf2005 = 11,

        /// <summary>Itrf2008</summary>
        Itrf2008 = 12,

        /// <summary>Nad83</summary>
        Nad83 = 13,

        /// <summary>Nad83 csrs</summary>
        Nad83Csrs = 14,

        /// <summary>Nad83 Cors96</summary>
        Nad83Cors96 = 15,

        /// <summary>Etrs89</summary>
        Etrs89 = 16,

        /// <summary>Etrf2000 R05</summary>
        Etrf2000R05 = 17,

        /// <summary>Gda94</summary>
        Gda94 = 18,

        /// <summary>Sirgas2000</summary>
        Sirgas2000 = 19,

        /// <summary>Sirgas95</summary>
        Sirgas95 = 20,

        /// <summary>Sirgas con</summary>
        SirgasCon = 21,

        /// <summary>Nad83 2011</summary>
        Nad83_2011 = 22,

        /// <summary>Nad83 Ma11</summary>
        Nad83Ma11 = 23,

        /// <summary>Nad83 Pa11</summary>
        Nad83Pa11 = 24,

        /// <summary>Rgf93 V2</summary>
        Rgf93V2 = 25,

        /// <summary>Cgcs2000</summary>
        Cgcs2000 = 26,

        /// <summary>Nz Gd2000</summary>
        NzGd2000 = 27,

        /// <summary>Jgd2000</summary>
        Jgd2000 = 28,

        /// <summary>Pos Gar07</summary>
        PosGar07 = 29,

        /// <summary>Rgaf09</summary>
        Rgaf09 = 30,

        /// <summary>Rgfg95</summary>
        Rgfg95 = 31,

        /// <summary>Rg Nc91 93</summary>
        RgNc91_93 = 32,

        /// <summary>Rgr92</summary>
        Rgr92 = 33,

        /// <summary>Rg Taaf07</summary>
        RgTaaf07 = 34,

        /// <summary>Magna sirgas</summary>
        MagnaSirgas = 35,

        /// <summary>Est97</summary>
        Est97 = 36,

        /// <summary>Itrf2014</summary>
        Itrf2014 = 37,

        /// <summary>Gda2020</summary>
        Gda2020 = 38,

        /// <summary>Nad83 Csrs97</summary>
        Nad83Csrs97 = 39,

        /// <summary>Nad83 Csrs2002</summary>
        Nad83Csrs2002 = 40,

        /// <summary>Nad83 Csrs2010</summary>
        Nad83Csrs2010 = 41,

        /// <summary>WGS84</summary>
        WGS84 = 42,

        /// <summary>Off</summary>
        Off = 43,

        /// <summary>Unknown</summary>
        Unknown = 44
    }
}
