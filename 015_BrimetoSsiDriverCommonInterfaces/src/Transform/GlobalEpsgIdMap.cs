/*
 * Fills a lookup table that pairs each listed ReferenceFrame value with a fixed string. The table
 * is a MappingTable keyed by ReferenceFrame, with this class passed as its own type parameter.
 * Fill overrides the base table's hook, and each Add call contributes one key and value pair.
 */
using System;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Transform
{
    /// <summary>
    /// Encapsulates functions to map a key <see cref="ReferenceFrame"/> to a value of type string
    /// </summary>
    public class GlobalEpsgIdMap : MappingTable<GlobalEpsgIdMap, ReferenceFrame,String>
    {
        /// <inheritdoc />
        protected override void Fill()
        {
            // Auto maps to the word "AUTO" rather than to digits, the same text ReferenceFrameMap
            // gives it.
            Add(ReferenceFrame.Auto, "AUTO");
            // Itrf88 through Itrf2000 take the consecutive values 6647 to 6656. No later entry
            // follows that run, so every value is written out literally.
            Add(ReferenceFrame.Itrf88, "6647");
            Add(ReferenceFrame.Itrf89, "6648");
            Add(ReferenceFrame.Itrf90, "6649");
            Add(ReferenceFrame.Itrf91, "6650");
            Add(ReferenceFrame.Itrf92, "6651");
            Add(ReferenceFrame.Itrf93, "6652");
            Add(ReferenceFrame.Itrf94, "6653");
            Add(ReferenceFrame.Itrf96, "6654");
            Add(ReferenceFrame.Itrf97, "6655");
            Add(ReferenceFrame.Itrf2000, "6656");
            // From here on the values have no numeric pattern relative to their neighbours;
            // Itrf2005 and Itrf2008 already differ by thousands.
            Add(ReferenceFrame.Itrf2005, "6896");
            Add(ReferenceFrame.Itrf2008, "1061");
            Add(ReferenceFrame.Nad83, "6269");
            Add(ReferenceFrame.Nad83Csrs, "6140");
            Add(ReferenceFrame.Nad83Cors96, "1133");
            Add(ReferenceFrame.Etrs89, "6258");
            Add(ReferenceFrame.Etrf2000R05, "1186");
            Add(ReferenceFrame.Gda94, "6283");
            Add(ReferenceFrame.Sirgas2000, "6674");
            Add(ReferenceFrame.Sirgas95, "6170");
            Add(ReferenceFrame.SirgasCon, "");
            Add(ReferenceFrame.Nad83_2011, "1116");
            Add(ReferenceFrame.Nad83Ma11, "1118");
            Add(ReferenceFrame.Nad83Pa11, "1117");
            Add(ReferenceFrame.Rgf93V2, "6171");
            Add(ReferenceFrame.Cgcs2000, "1043");
            Add(ReferenceFrame.NzGd2000, "6167");
            Add(ReferenceFrame.Jgd2000, "6612");
            Add(ReferenceFrame.PosGar07, "1062");
            Add(ReferenceFrame.Rgaf09, "1073");
            Add(ReferenceFrame.Rgfg95, "6624");
            Add(ReferenceFrame.RgNc91_93, "6749");
            Add(ReferenceFrame.Rgr92, "6627");
            Add(ReferenceFrame.RgTaaf07, "1113");
            Add(ReferenceFrame.MagnaSirgas, "6686");
            Add(ReferenceFrame.Est97, "6180");
            // The Itrf2014, Gda2020 and CSRS entries come after the regional frames rather than
            // beside their earlier siblings.
            Add(ReferenceFrame.Itrf2014, "1165");
            Add(ReferenceFrame.Gda2020, "1168");
            // The keys appear in the same sequence as in ReferenceFrameMap.Fill, so the two tables
            // can be compared line by line when a frame is added.
            Add(ReferenceFrame.Nad83Csrs97, "1194");
            Add(ReferenceFrame.Nad83Csrs2002, "1195");
            Add(ReferenceFrame.Nad83Csrs2010, "1198");
        }
    }
}
