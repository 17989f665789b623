/*
 * Maps each ReferenceFrame value to a text name and adds a static lookup that tolerates frames
 * with no entry. The table is filled through the MappingTable base, which takes this class as its
 * own type parameter. Fill registers one pair per Add call, covering the same keys in the same
 * order as GlobalEpsgIdMap. GetReferenceFrameName reads the static Map and checks HasValueForKey
 * before MapKeyToValue, so a key with no entry yields null rather than reaching the mapping call.
 */
using System;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Transform
{
    /// <summary>
    /// Encapsulates functions to map a key <see cref="ReferenceFrame"/> to a value of type string
    /// </summary>
    public class ReferenceFrameMap : MappingTable<ReferenceFrameMap, ReferenceFrame, String>
    {
        /// <inheritdoc />
        protected override void Fill()
        {
            // Auto keeps the same "AUTO" text that GlobalEpsgIdMap gives it.
            Add(ReferenceFrame.Auto, "AUTO");
            // ITRF names spell out the full four-digit year, so Itrf88 becomes "ITRF1988", not
            // "ITRF88".
            Add(ReferenceFrame.Itrf88, "ITRF1988");
            Add(ReferenceFrame.Itrf89, "ITRF1989");
            Add(ReferenceFrame.Itrf90, "ITRF1990");
            Add(ReferenceFrame.Itrf91, "ITRF1991");
            Add(ReferenceFrame.Itrf92, "ITRF1992");
            Add(ReferenceFrame.Itrf93, "ITRF1993");
            Add(ReferenceFrame.Itrf94, "ITRF1994");
            Add(ReferenceFrame.Itrf96, "ITRF1996");
            Add(ReferenceFrame.Itrf97, "ITRF1997");
            Add(ReferenceFrame.Itrf2000, "ITRF2000");
            Add(ReferenceFrame.Itrf2005, "ITRF2005");
            Add(ReferenceFrame.Itrf2008, "ITRF2008");
            Add(ReferenceFrame.Nad83, "NAD83");
            // Names with a realisation or region suffix join the parts with a hyphen; for example,
            // Nad83Csrs gives "NAD83-CSRS".
            Add(ReferenceFrame.Nad83Csrs, "NAD83-CSRS");
            Add(ReferenceFrame.Nad83Cors96, "NAD83-CORS96");
            Add(ReferenceFrame.Etrs89, "ETRS89");
            Add(ReferenceFrame.Etrf2000R05, "ETRF2000-R05");
            Add(ReferenceFrame.Gda94, "GDA94");
            Add(ReferenceFrame.Sirgas2000, "SIRGAS2000");
            Add(ReferenceFrame.Sirgas95, "SIRGAS95");
            Add(ReferenceFrame.SirgasCon,"SIRGAS-CON");
            Add(ReferenceFrame.Nad83_2011, "NAD83-2011");
            Add(ReferenceFrame.Nad83Ma11,  "NAD83-MA11");
            Add(ReferenceFrame.Nad83Pa11,  "NAD83-PA11");
            // Rgf93V2 is the only value written with a lowercase letter: "RGF93v2".
            Add(ReferenceFrame.Rgf93V2,"RGF93v2");
            Add(ReferenceFrame.Cgcs2000, "CGCS2000");
            Add(ReferenceFrame.NzGd2000, "NZGD2000");
            Add(ReferenceFrame.Jgd2000, "JGD2000");
            Add(ReferenceFrame.PosGar07, "POSGAR07");
            Add(ReferenceFrame.Rgaf09,"RGAF09");
            Add(ReferenceFrame.Rgfg95,"RGFG95");
            // The underscore in RgNc91_93 becomes a hyphen in the text, giving "RGNC91-93";
            // Nad83_2011 likewise gives "NAD83-2011".
            Add(ReferenceFrame.RgNc91_93,"RGNC91-93");
            Add(ReferenceFrame.Rgr92,"RGR92");
            Add(ReferenceFrame.RgTaaf07,"RGTAAF07");
            Add(ReferenceFrame.MagnaSirgas, "MAGNA-SIRGAS");
            Add(ReferenceFrame.Est97, "EST97");
            Add(ReferenceFrame.Itrf2014, "ITRF2014");
            Add(ReferenceFrame.Gda2020, "GDA2020");
            // Nad83Csrs97 expands its two-digit year to 1997, matching the four-digit form of the
            // Csrs2002 and Csrs2010 entries below.
            Add(ReferenceFrame.Nad83Csrs97,"NAD83-CSRS-1997");
            Add(ReferenceFrame.Nad83Csrs2002, "NAD83-CSRS-2002");
            Add(ReferenceFrame.Nad83Csrs2010, "NAD83-CSRS-2010");
        }

        /// <summary>
        /// Returns the string mapped to the given reference frame, or null if there is none
        /// </summary>
        /// <param name="refFrame">Reference frame to look up</param>
        /// <returns>Mapped string or null</returns>
        internal static string GetReferenceFrameName(ReferenceFrame refFrame)
        {
            // Checking first means a frame with no entry returns null here instead of being passed
            // to MapKeyToValue.
            if (Map.HasValueForKey(refFrame))
            {
                // Every key registered in Fill takes this path. For example, Gda2020 returns
                // "GDA2020".
                return Map.MapKeyToValue(refFrame);
            }
            // Reached only when the frame has no entry, so callers must handle a null result.
            return null;
        }
    }
}
