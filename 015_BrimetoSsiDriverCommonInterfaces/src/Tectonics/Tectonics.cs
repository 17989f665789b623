using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Tectonics
{
    /// <summary>
    /// Class for holding a Lat, Long and Height position.
    /// Defaults to Double.MaxValue for each.
    /// </summary>
    public class CoordWGS84
    {
        /// <summary>
        /// Default constructor - holds Double.MaxValue for each value.
        /// </summary>
        public CoordWGS84() { Lat = Double.MaxValue; Long = Double.MaxValue; Height = Double.MaxValue; }

        /// <summary>
        /// Constructor with initial values
        /// </summary>
        /// <param name="latitude">new value for initial Lat</param>
        /// <param name="longitude">new value for initial Long</param>
        /// <param name="height">new value for initial height</param>
        public CoordWGS84(double latitude, double longitude, double height) {Lat = latitude; Long = longitude; Height = height;}

        /// <summary>
        /// Zero in any field is treated as "not set" by AllNull, AnyNull, NullHorizontal and
        /// NullVertical. A new default instance holds Double.MaxValue instead, so all four checks
        /// return false for it until SetNull is called.
        /// </summary>
        private double lat;

        /// <summary>
        /// allow reads of this directly, but there is no public set acccess - use the constructor to set this.
        /// </summary>
        public double Lat
        {
            get { return lat; }
            // The setter is internal, so code outside this assembly can only fix the value through
            // the constructor.
            internal set { lat = value; }
        }

        private double lon;

        /// <summary>
        /// allow reads of this directly, but there is no public set acccess - use the constructor to set this.
        /// </summary>
        public double Long
        {
            get { return lon; }
            internal set { lon = value; }
        }

        private double hgt;

        /// <summary>
        /// allow reads of this directly, but there is no public set acccess - use the constructor to set this.
        /// </summary>
        public double Height
        {
            get { return hgt; }
            internal set { hgt = value; }
        }

        /// <summary>
        /// returns true if the CoordWGS84 object is holding absolute coord values i.e., all required valuse set in object.
        /// Default True.
        /// </summary>
        public virtual bool IsAbsolute()
        {
            return (true);
        }

        /// <summary>
        /// checks if all the fields in the CoordWGS84 instance equal zero.
        /// Marked virtual to allow overriding in classes that extend CoordWGS84 and may hold more variables.
        /// </summary>
        /// <returns>returns true if all variables in this instance are zero, else false</returns>
        // Marked virtual to allow extending this class and adding more variables, so this function wont need to be fully rewritten
        public virtual bool AllNull()
        {
            // This is exact floating-point equality, so a tiny non-zero value such as 1e-12 does
            // not count as null. Both 0.0 and -0.0 compare equal to zero.
            Double zero = 0.0;
            // Returns true only when all three fields are zero. For example, (0, 10, 5) gives
            // false here, while AnyNull gives true for it.
            if(Lat == zero)
                if(Long == zero) 
                    if (Height == zero)
                        return true;
            return false;
        }

        /// <summary>
        /// checks if any field in the CoordWGS84 instance equal zero.
        /// Marked virtual to allow overriding in classes that extend CoordWGS84 and may hold more variables.
        /// </summary>
        /// <returns>returns true if any variable in this instance is zero, else false</returns>
        // Marked virtual to allow extending this class and adding more variables, so this function wont need to be fully rewritten
        public virtual bool AnyNull()
        {
            Double zero = 0.0;
            if (Lat == zero)
                return true;
            if (Long == zero)
                return true;
            if (Height == zero)
                return true;
            return false;
        }

        /// <summary>
        /// checks if all horizontal fields in the CoordWGS84 instance equal zero.
        /// Marked virtual to allow overriding in classes that extend CoordWGS84 and may hold more variables.
        /// </summary>
        /// <returns>returns true if all horizontal variables in this instance are zero, else false</returns>
        // Marked virtual to allow extending this class and adding more variables, so this function wont need to be fully rewritten
        public virtual bool NullHorizontal()
        {
            // Height is ignored here, so (0, 0, 120) counts as null horizontally but not
            // vertically.
            return (Lat == 0.0 && Long == 0.0);
        }

        /// <summary>
        /// checks if all vertical fields in the CoordWGS84 instance equal zero.
        /// Marked virtual to allow overriding in classes that extend CoordWGS84 and may hold more variables.
        /// </summary>
        /// <returns>returns true if all vertical variables in this instance are zero, else false</returns>
        // Marked virtual to allow extending this class and adding more variables, so this function wont need to be fully rewritten
        public virtual bool NullVertical()
        {
            return Height == 0.0;
        }

        /// <summary>
        /// sets the fields in the CoordWGS84 instance to zero.
        /// Marked virtual to allow overriding in classes that extend CoordWGS84 and may hold more variables.
        /// </summary>
        // Marked virtual to allow extending this class and adding more variables, so this function wont need to be fully rewritten
        public virtual void SetNull()
        {
            // These values become equal to zero, not the MaxValue "unset" state the default
            // constructor uses.
            Lat = 0.0;
            Long = 0.0;
            Height = 0.0;
        }
    }

    /// <summary>
    /// Holds all TectonicCalculator functions and variables.
    /// </summary>
    public partial class Tectonics
    {

        /// <summary>
        /// The position in this list is the plate index used by PlateFromIndex and
        /// TectonicsPlateInfo.Plate, so reordering entries changes those indexes. Some plates, such
        /// as Kermadec, Australia, Balmoral_Reef and Pacific, have more than one outline and so
        /// more than one entry. Calculate keeps only one entry per plate. Entries with rank 1 or 2
        /// name TectonicPlate.None in Parent, while rank 3 entries name another plate there.
        /// </summary>
        internal static readonly List<TectonicsPlateBoundary> Plates = new List<TectonicsPlateBoundary>
        {
            new TectonicsPlateBoundary(TectonicPlate.Amur,           3, TectonicPlate.Eurasia,      TectonicsPlateBoundaries.Amur),
            new TectonicsPlateBoundary(TectonicPlate.Sandwich,       3, TectonicPlate.Antarctica,   TectonicsPlateBoundaries.Sandwich),
            new TectonicsPlateBoundary(TectonicPlate.Shetland,       3, TectonicPlate.Antarctica,   TectonicsPlateBoundaries.Shetland),
            new TectonicsPlateBoundary(TectonicPlate.Antarctica,     1, TectonicPlate.None,         TectonicsPlateBoundaries.Antarctica),
            new TectonicsPlateBoundary(TectonicPlate.Arabia,         2, TectonicPlate.None,         TectonicsPlateBoundaries.Arabia),
            new TectonicsPlateBoundary(TectonicPlate.Woodlark,       3, TectonicPlate.Australia,    TectonicsPlateBoundaries.Woodlark),
            new TectonicsPlateBoundary(TectonicPlate.Tonga,          3, TectonicPlate.Australia,    TectonicsPlateBoundaries.Tonga),
            new TectonicsPlateBoundary(TectonicPlate.Niuafoou,       3, TectonicPlate.Australia,    TectonicsPlateBoundaries.Niuafoou),
            new TectonicsPlateBoundary(TectonicPlate.Maoke,          3, TectonicPlate.Australia,    TectonicsPlateBoundaries.Maoke),
            new TectonicsPlateBoundary(TectonicPlate.Kermadec,       3, TectonicPlate.Australia,    TectonicsPlateBoundaries.Kermadec1),
            new TectonicsPlateBoundary(TectonicPlate.Kermadec,       3, TectonicPlate.Australia,    TectonicsPlateBoundaries.Kermadec2),
            new TectonicsPlateBoundary(TectonicPlate.Futuna,         3, TectonicPlate.Australia,    TectonicsPlateBoundaries.Futuna),
            new TectonicsPlateBoundary(TectonicPlate.Australia,      2, TectonicPlate.None,         TectonicsPlateBoundaries.Australia1),
            new TectonicsPlateBoundary(TectonicPlate.Australia,      2, TectonicPlate.None,         TectonicsPlateBoundaries.Australia2),
            new TectonicsPlateBoundary(TectonicPlate.Panama,         3, TectonicPlate.Caribbean,    TectonicsPlateBoundaries.Panama),
            new TectonicsPlateBoundary(TectonicPlate.Caribbean,      2, TectonicPlate.None,         TectonicsPlateBoundaries.Caribbean),
            new TectonicsPlateBoundary(TectonicPlate.Cocos,          2, TectonicPlate.None,         TectonicsPlateBoundaries.Cocos),
            new TectonicsPlateBoundary(TectonicPlate.Timor,          3, TectonicPlate.Eurasia,      TectonicsPlateBoundaries.Timor),
            new TectonicsPlateBoundary(TectonicPlate.Sunda,          3, TectonicPlate.Eurasia,      TectonicsPlateBoundaries.Sunda),
            new TectonicsPlateBoundary(TectonicPlate.Okinawa,        3, TectonicPlate.Eurasia,      TectonicsPlateBoundaries.Okinawa),
            new TectonicsPlateBoundary(TectonicPlate.Molucca,        3, TectonicPlate.Eurasia,      TectonicsPlateBoundaries.Molucca),
            new TectonicsPlateBoundary(TectonicPlate.Burma,          3, TectonicPlate.Eurasia,      TectonicsPlateBoundaries.Burma),
            new TectonicsPlateBoundary(TectonicPlate.Banda_Sea,      3, TectonicPlate.Eurasia,      TectonicsPlateBoundaries.BandaSea),
            new TectonicsPlateBoundary(TectonicPlate.Anatolia,       3, TectonicPlate.Eurasia,      TectonicsPlateBoundaries.Anatolia),
            new TectonicsPlateBoundary(TectonicPlate.Aegean_Sea,     3, TectonicPlate.Eurasia,      TectonicsPlateBoundaries.AegeanSea),
            new TectonicsPlateBoundary(TectonicPlate.Eurasia,        1, TectonicPlate.None,         TectonicsPlateBoundaries.Eurasia),
            new TectonicsPlateBoundary(TectonicPlate.India,          2, TectonicPlate.None,         TectonicsPlateBoundaries.India),
            new TectonicsPlateBoundary(TectonicPlate.Juan_de_Fuca,   2, TectonicPlate.None,         TectonicsPlateBoundaries.JuanDeFuca),
            new TectonicsPlateBoundary(TectonicPlate.Nazca,          2, TectonicPlate.None,         TectonicsPlateBoundaries.Nazca),
            new TectonicsPlateBoundary(TectonicPlate.NorthAmerica,   1, TectonicPlate.None,         TectonicsPlateBoundaries.NorthAmerica),
            new TectonicsPlateBoundary(TectonicPlate.Nubia,          1, TectonicPlate.None,         TectonicsPlateBoundaries.Nubia),
            new TectonicsPlateBoundary(TectonicPlate.Okhotsk,        3, TectonicPlate.NorthAmerica, TectonicsPlateBoundaries.Okhotsk),
            new TectonicsPlateBoundary(TectonicPlate.Solomon_Sea,    3, TectonicPlate.Pacific,      TectonicsPlateBoundaries.SolomonSea),
            new TectonicsPlateBoundary(TectonicPlate.New_Hebrides,   3, TectonicPlate.Pacific,      TectonicsPlateBoundaries.NewHebrides),
            new TectonicsPlateBoundary(TectonicPlate.North_Bismarck, 3, TectonicPlate.Pacific,      TectonicsPlateBoundaries.NorthBismarck),
            new TectonicsPlateBoundary(TectonicPlate.Manus,          3, TectonicPlate.Pacific,      TectonicsPlateBoundaries.Manus),
            new TectonicsPlateBoundary(TectonicPlate.Juan_Fernandez, 3, TectonicPlate.Pacific,      TectonicsPlateBoundaries.JuanFernandez),
            new TectonicsPlateBoundary(TectonicPlate.Galapagos,      3, TectonicPlate.Pacific,      TectonicsPlateBoundaries.Galapagos),
            new TectonicsPlateBoundary(TectonicPlate.Easter,         3, TectonicPlate.Pacific,      TectonicsPlateBoundaries.Easter),
            new TectonicsPlateBoundary(TectonicPlate.Conway,         3, TectonicPlate.Pacific,      TectonicsPlateBoundaries.ConwayReef),
            new TectonicsPlateBoundary(TectonicPlate.Caroline,       3, TectonicPlate.Pacific,      TectonicsPlateBoundaries.Caroline),
            new TectonicsPlateBoundary(TectonicPlate.Balmoral_Reef,  3, TectonicPlate.Pacific,      TectonicsPlateBoundaries.BalmoralReef1),
            new TectonicsPlateBoundary(TectonicPlate.Balmoral_Reef,  3, TectonicPlate.Pacific,      TectonicsPlateBoundaries.BalmoralReef2),
            new TectonicsPlateBoundary(TectonicPlate.Birds_Head,     3, TectonicPlate.Pacific,      TectonicsPlateBoundaries.BirdsHead),
            new TectonicsPlateBoundary(TectonicPlate.Pacific,        1, TectonicPlate.None,         TectonicsPlateBoundaries.Pacific1),
            new TectonicsPlateBoundary(TectonicPlate.Pacific,        1, TectonicPlate.None,         TectonicsPlateBoundaries.Pacific2),
            new TectonicsPlateBoundary(TectonicPlate.Pacific,        1, TectonicPlate.None,         TectonicsPlateBoundaries.Pacific3),
            new TectonicsPlateBoundary(TectonicPlate.Mariana,        3, TectonicPlate.Philippine,   TectonicsPlateBoundaries.Mariana),
            new TectonicsPlateBoundary(TectonicPlate.Philippine,     2, TectonicPlate.None,         TectonicsPlateBoundaries.Philippine),
            new TectonicsPlateBoundary(TectonicPlate.Rivera,         3, TectonicPlate.Cocos,        TectonicsPlateBoundaries.Rivera),
            new TectonicsPlateBoundary(TectonicPlate.Scotia,         2, TectonicPlate.None,         TectonicsPlateBoundaries.Scotia),
            new TectonicsPlateBoundary(TectonicPlate.Somalia,        3, TectonicPlate.Nubia,        TectonicsPlateBoundaries.Somalia),
            new TectonicsPlateBoundary(TectonicPlate.North_Andes,    3, TectonicPlate.SouthAmerica, TectonicsPlateBoundaries.NorthAndes),
            new TectonicsPlateBoundary(TectonicPlate.Altiplano,      3, TectonicPlate.SouthAmerica, TectonicsPlateBoundaries.Altiplano),
            new TectonicsPlateBoundary(TectonicPlate.SouthAmerica,   1, TectonicPlate.None,         TectonicsPlateBoundaries.SouthAmerica),
            new TectonicsPlateBoundary(TectonicPlate.South_Bismarck, 3, TectonicPlate.Pacific,      TectonicsPlateBoundaries.SouthBismarck),
            new TectonicsPlateBoundary(TectonicPlate.Yangtze,        3, TectonicPlate.Eurasia,      TectonicsPlateBoundaries.Yangtze),
            new TectonicsPlateBoundary(TectonicPlate.Capricorn,      3, TectonicPlate.Australia,    TectonicsPlateBoundaries.Capricorn),
            new TectonicsPlateBoundary(TectonicPlate.Lwandle,        3, TectonicPlate.Nubia,        TectonicsPlateBoundaries.Lwandle),
            new TectonicsPlateBoundary(TectonicPlate.Macquarie,      3, TectonicPlate.Australia,    TectonicsPlateBoundaries.Macquarie),
            new TectonicsPlateBoundary(TectonicPlate.Sur,            3, TectonicPlate.SouthAmerica, TectonicsPlateBoundaries.Sur)
        };

        /// <summary>
        /// Get a list of neighbouring tectonic plates for a given lat and long.
        /// Use <see cref=" GetPlateCount "/> to determine the length of the returned
        /// list.
        /// </summary>
        /// <param name="whereFor">GPS position to search for neighbours for. lat and long in degrees</param>
        /// <returns>List of tectonic plate info</returns>
        static public TectonicsPlateList GetNeighbours(CoordWGS84 whereFor)
        {
            // Count is set to the full list length, and Calculate fills an Info entry for every
            // outline.
            TectonicsPlateList p = new TectonicsPlateList();
            p.Count = Plates.Count;
            p.Calculate(whereFor);
            return p;
        }
        /// <summary>
        /// Check the number of Tectonic Plates supported
        /// </summary>
        /// <returns>The number of known Tectonic Plates</returns>
        static public int GetPlateCount()
        {
            return Plates.Count;
        }

        /// <summary>
        /// Get the tectonic plate reference constant defined by the tectonic plate at a particular index.
        /// </summary>
        /// <param name="index">The index to retrive the plate for</param>
        /// <returns>A TectonicPlate representing the plate.</returns>
        static public TectonicPlate PlateFromIndex(int index)
        {
            // The index is not range-checked, so an index outside 0 to Count-1 throws from the
            // list indexer.
            return Plates[index].TectonicId;
        }

        /// <summary>
        /// Used internal to Tectonics. Sorts plates (even if within ones still require checking).
        /// </summary>
        static internal int SortPredicate(TectonicsPlateInfo left, TectonicsPlateInfo right)
        {
            // Plates that contain the position sort first, with the higher Rank value first among
            // them. For example, with Sandwich (rank 3) and Antarctica (rank 1) both inside, the
            // result is 1 - 3 = -2, which puts Sandwich ahead. Plates that do not contain the
            // position follow, nearest first. Equal distances return 0, so Array.Sort may leave
            // those entries in either order.
            if (left.Inside && right.Inside)
                return (right.Rank - left.Rank);
            else if (left.Inside && !right.Inside)
                return (-1);
            else if (!left.Inside && right.Inside)
                return (1);
            else if (left.Distance == right.Distance)
                return (0);
            else if (left.Distance > right.Distance)
                return (1);
            else
                return (-1);
        }
}

    /// <summary>
    /// Represents a list of TectonicPlateInfo - see <see cref="Tectonics.GetNeighbours"/>.
    /// </summary>
    public class TectonicsPlateList
    {
        /// <summary>
        /// The number of valid plates in the list. Valid plates are always at the start of the list beginning at index 0
        /// </summary>
        public int Count
        {
            get { return count; }
            internal set { count = value; }
        }
        internal void Calculate(CoordWGS84 whereFor)
        {
            int listCnt = Tectonics.Plates.Count;
            for (int plate = 0; plate < listCnt; plate++)
            {
                // Info is still in Plates order at this point. The later steps index Info by plate
                // index and rely on that until the first sort.
                Info[plate].Rank = Tectonics.Plates[plate].Rank;
                // The original index is stored because sorting reorders Info. Every later Plates
                // lookup must go through this field, not through the array position.
                Info[plate].Plate = plate;
                // The cheap bounds test runs first. The full outline test runs only when the
                // position is inside the bounds.
                if (Tectonics.Plates[plate].IsPointInsideTectonicPlateBoundingBox(whereFor.Lat, whereFor.Long))
                {
                    if (Tectonics.Plates[plate].IsPointInsideTectonicPlate(whereFor.Lat, whereFor.Long))
                    {
                        Info[plate].Distance = 0;
                        Info[plate].Inside = true;
                        Info[plate].Accurate = true;
                    }
                    else
                    {
                        // This position is inside the bounds but outside the outline. Distance 0
                        // with Accurate false puts the entry near the top of the sort, so the loop
                        // below can replace it with a real Euler distance.
                        Info[plate].Distance = 0;
                        Info[plate].Inside = false;
                        Info[plate].Accurate = false;
                    }
                }
                else
                {
                    // This bounds-based distance is marked inaccurate, so it only ranks the entry.
                    // If the entry lands near the top, it is recomputed below.
                    Info[plate].Distance = Tectonics.Plates[(int)Info[plate].Plate].DistanceToThisPlate(whereFor);
                    Info[plate].Accurate = false;
                    Info[plate].Inside = false;
                }
            }
            // A plate the position lies inside also marks its Parent plate as inside. That
            // plate's own parent is marked too, which covers up to two levels of nesting. An index
            // of 0 is skipped, so this step never marks the first entry in Plates.
            for (int plate = 0; plate < Tectonics.Plates.Count; plate++)
                if (Info[plate].Inside)
                {
                    int t;
                    t = Tectonics.IndexOfPlate(Tectonics.Plates[plate].Parent);
                    if (t != 0)
                    {
                        // Info[t] is indexed by plate index here, so this step must run before any
                        // sort.
                        Info[t].Inside = true;
                        Info[t].Distance = 0;
                        Info[t].Accurate = true;
                        // check for chained plates
                        t = Tectonics.IndexOfPlate(Tectonics.Plates[t].Parent);
                        if (t != 0)
                        {
                            Info[t].Inside = true;
                            Info[t].Distance = 0;
                            Info[t].Accurate = true;
                        }
                    }
                }
            // When one plate has several outlines, only the entry that is inside, or else the
            // nearer one, is kept. The others get Distance = Double.MaxValue so they sort to the
            // end. If two copies are both inside, the later one is still pushed out, because the
            // earlier one wins the test.
            for (int plateA = 0; plateA < listCnt; plateA++)
                for (int plateB = 0; plateB < plateA; plateB++)
                    if (Tectonics.Plates[(int)Info[plateB].Plate].TectonicId == Tectonics.Plates[(int)Info[plateA].Plate].TectonicId)
                        if (Info[plateB].Inside || Info[plateB].Distance < Info[plateA].Distance)
                            Info[plateA].Distance = Double.MaxValue;
                        else
                            Info[plateB].Distance = Double.MaxValue;
            // Replacing an inaccurate distance with DistanceToThisPlate2 can change the order, so the
            // loop sorts again and rechecks until the first TectonicPlateGpsResolution entries are
            // all accurate. Each pass marks at least one more entry accurate, so the number of
            // passes is bounded by the number of outlines. Info must hold at least
            // TectonicPlateGpsResolution entries, or the inner loop indexes past its end.
            for (;;)
            {
                Array.Sort(Info, Tectonics.SortPredicate);
                bool dirty = false;
                for (int plate = 0; plate < global::Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk.Constants.TectonicPlateGpsResolution; plate++)
                {

                    if (Info[plate].Accurate == false)
                    {
                        dirty = true;
                        // The Plates lookup goes through the stored Plate index, because after the
                        // sort the array position no longer matches the plate index.
                        Info[plate].Distance = Tectonics.Plates[(int)Info[plate].Plate].DistanceToThisPlate2(whereFor);
                        Info[plate].Accurate = true;
                    }
                }
                if (!dirty)
                    break;
            }
        }
        /// <summary>
        /// The array is sized once from the static Plates list, so it always has exactly one slot
        /// per outline. Calculate overwrites every slot on each call.
        /// </summary>
        private readonly TectonicsPlateInfo[] gpsInfo = new TectonicsPlateInfo[Tectonics.Plates.Count];
        /// <summary>
        /// Array of TectonicPlateInfo
        /// 
        /// Use the Count property to determine how many records in the array are valid
        /// </summary>
        public TectonicsPlateInfo[] Info { get { return gpsInfo; } }
        private int count;

    }
}
