using System.Collections.Generic;
using Brimeto.Ssi.Core;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Tectonics
{
    /// <summary>
    /// The outlines of the tectonic plates that <see cref="Tectonics.Plates"/> is built from, one
    /// list of points (radians) an outline. No file of this project holds the points of the
    /// outlines, so every list is empty: a list of fewer than three points is never a plate, so no
    /// position lies inside one and every distance to it is <see cref="double.MaxValue"/>.
    /// </summary>
    internal static class TectonicsPlateBoundaries
    {
        /// <summary>
        /// Each field is readonly only as a reference. The list itself can still be filled or
        /// cleared, and every reader shares this one instance, so points added here change every
        /// plate built from it. All fields are set by static initializers. These run before the
        /// first access to any member of this class, so no reader sees a null list.
        /// </summary>
        internal static readonly List<Location> Amur = new List<Location>();
        internal static readonly List<Location> Sandwich = new List<Location>();
        internal static readonly List<Location> Shetland = new List<Location>();
        internal static readonly List<Location> Antarctica = new List<Location>();
        internal static readonly List<Location> Arabia = new List<Location>();
        internal static readonly List<Location> Woodlark = new List<Location>();
        internal static readonly List<Location> Tonga = new List<Location>();
        internal static readonly List<Location> Niuafoou = new List<Location>();
        internal static readonly List<Location> Maoke = new List<Location>();
        /// <summary>
        /// Kermadec1 and Kermadec2 are two independent lists. Nothing in this class joins numbered
        /// outlines into one plate, so each must be filled on its own.
        /// </summary>
        internal static readonly List<Location> Kermadec1 = new List<Location>();
        internal static readonly List<Location> Kermadec2 = new List<Location>();
        internal static readonly List<Location> Futuna = new List<Location>();
        internal static readonly List<Location> Australia1 = new List<Location>();
        internal static readonly List<Location> Australia2 = new List<Location>();
        internal static readonly List<Location> Panama = new List<Location>();
        internal static readonly List<Location> Caribbean = new List<Location>();
        internal static readonly List<Location> Cocos = new List<Location>();
        internal static readonly List<Location> Timor = new List<Location>();
        internal static readonly List<Location> Sunda = new List<Location>();
        internal static readonly List<Location> Okinawa = new List<Location>();
        internal static readonly List<Location> Molucca = new List<Location>();
        internal static readonly List<Location> Burma = new List<Location>();
        internal static readonly List<Location> BandaSea = new List<Location>();
        internal static readonly List<Location> Anatolia = new List<Location>();
        internal static readonly List<Location> AegeanSea = new List<Location>();
        internal static readonly List<Location> Eurasia = new List<Location>();
        internal static readonly List<Location> India = new List<Location>();
        internal static readonly List<Location> JuanDeFuca = new List<Location>();
        internal static readonly List<Location> Nazca = new List<Location>();
        internal static readonly List<Location> NorthAmerica = new List<Location>();
        internal static readonly List<Location> Nubia = new List<Location>();
        internal static readonly List<Location> Okhotsk = new List<Location>();
        internal static readonly List<Location> SolomonSea = new List<Location>();
        internal static readonly List<Location> NewHebrides = new List<Location>();
        internal static readonly List<Location> NorthBismarck = new List<Location>();
        internal static readonly List<Location> Manus = new List<Location>();
        internal static readonly List<Location> JuanFernandez = new List<Location>();
        internal static readonly List<Location> Galapagos = new List<Location>();
        internal static readonly List<Location> Easter = new List<Location>();
        internal static readonly List<Location> ConwayReef = new List<Location>();
        internal static readonly List<Location> Caroline = new List<Location>();
        internal static readonly List<Location> BalmoralReef1 = new List<Location>();
        internal static readonly List<Location> BalmoralReef2 = new List<Location>();
        internal static readonly List<Location> BirdsHead = new List<Location>();
        /// <summary>
        /// Pacific1 to Pacific3 are three separate lists in the same way. While one of them stays
        /// empty it is never inside and never near, whatever the other two hold.
        /// </summary>
        internal static readonly List<Location> Pacific1 = new List<Location>();
        internal static readonly List<Location> Pacific2 = new List<Location>();
        internal static readonly List<Location> Pacific3 = new List<Location>();
        internal static readonly List<Location> Mariana = new List<Location>();
        internal static readonly List<Location> Philippine = new List<Location>();
        internal static readonly List<Location> Rivera = new List<Location>();
        internal static readonly List<Location> Scotia = new List<Location>();
        internal static readonly List<Location> Somalia = new List<Location>();
        internal static readonly List<Location> NorthAndes = new List<Location>();
        internal static readonly List<Location> Altiplano = new List<Location>();
        internal static readonly List<Location> SouthAmerica = new List<Location>();
        internal static readonly List<Location> SouthBismarck = new List<Location>();
        internal static readonly List<Location> Yangtze = new List<Location>();
        internal static readonly List<Location> Capricorn = new List<Location>();
        internal static readonly List<Location> Lwandle = new List<Location>();
        internal static readonly List<Location> Macquarie = new List<Location>();
        internal static readonly List<Location> Sur = new List<Location>();
    }
}
