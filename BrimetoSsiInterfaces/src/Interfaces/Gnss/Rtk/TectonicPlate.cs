namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Tectonic plates
    /// </summary>
    public enum TectonicPlate
    {
        /// <summary>None</summary>
        None = 0,

        /// <summary>Aegean sea</summary>
        Aegean_Sea = 1,

        /// <summary>Altiplano</summary>
        Altiplano = 2,

        /// <summary>Amur</summary>
        Amur = 3,

        /// <summary>Anatolia</summary>
        Anatolia = 4,

        /// <summary>Antarctica</summary>
        Antarctica = 5,

        /// <summary>Arabia</summary>
        Arabia = 6,

        /// <summary>Australia</summary>
        Australia = 7,

        /// <summary>Balmoral reef</summary>
        Balmoral_Reef = 8,

        /// <summary>Banda sea</summary>
        Banda_Sea = 9,

        /// <summary>Birds head</summary>
        Birds_Head = 10,

        /// <summary>Burma</summary>
        Burma = 11,

        /// <summary>Capricorn</summary>
        Capricorn = 12,

        /// <summary>Caribbean</summary>
        Caribbean = 13,

        /// <summary>Caroline</summary>
        Caroline = 14,

        /// <summary>Cocos</summary>
        Cocos = 15,

        /// <summary>Conway</summary>
        Conway = 16,

        /// <summary>Easter</summary>
        Easter = 17,

        /// <summary>Eurasia</summary>
        Eurasia = 18,

        /// <summary>Futuna</summary>
        Futuna = 19,

        /// <summary>Galapagos</summary>
        Galapagos = 20,

        /// <summary>India</summary>
        India = 21,

        /// <summary>Juan de fuca</summary>
        Juan_de_Fuca = 22,

        /// <summary>Juan fernandez</summary>
        Juan_Fernandez = 23,

        /// <summary>Kermadec</summary>
        Kermadec = 24,

        /// <summary>Lwandle</summary>
        Lwandle = 25,

        /// <summary>Macquarie</summary>
        Macquarie = 26,

        /// <summary>Manus</summary>
        Manus = 27,

        /// <summary>Maoke</summary>
        Maoke = 28,

        /// <summary>Mariana</summary>
        Mariana = 29,

        /// <summary>Molucca</summary>
        Molucca = 30,

        /// <summary>Nazca</summary>
        Nazca = 31,

        /// <summary>New hebrides</summary>
        New_Hebrides = 32,

        /// <summary>Niuafoou</summary>
        Niuafoou = 33,

        /// <summary>North america</summary>
        NorthAmerica = 34,

        /// <summary>North andes</summary>
        North_Andes = 35,

        /// <summary>North bismarck</summary>
        North_Bismarck = 36,

        /// <summary>Nubia</summary>
        Nubia = 37,

        /// <summary>Okhotsk</summary>
        Okhotsk = 38,

        /// <summary>Okinawa</summary>
        Okinawa = 39,

        /// <summary>Pacific</summary>
        Pacific = 40,

        /// <summary>Panama</summary>
        Panama = 41,

        /// <summary>Philippine</summary>
        Philippine = 42,

        /// <summary>Rivera</summary>
        Rivera = 43,

        /// <summary>Sandwich</summary>
        Sandwich = 44,

        /// <summary>Scotia</summary>
        Scotia = 45,

        /// <summary>Shetland</summary>
        Shetland = 46,

        /// <summary>Solomon sea</summary>
        Solomon_Sea = 47,

        /// <summary>Somalia</summary>
        Somalia = 48,

        /// <summary>South america</summary>
        SouthAmerica = 49,

        /// <summary>South bismarck</summary>
        South_Bismarck = 50,

        /// <summary>Sunda</summary>
        Sunda = 51,

        /// <summary>Sur</summary>
        Sur = 52,

        /// <summary>Timor</summary>
        Timor = 53,

        /// <summary>Tonga</summary>
        Tonga = 54,

        /// <summary>Woodlark</summary>
        Woodlark = 55,

        /// <summary>Yangtze</summary>
        Yangtze = 56
    }
}
