using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Tectonics
{
    public partial class Tectonics
    {
        /// <summary>
        /// Index in <see cref="Plates"/> of the first outline of a plate
        /// </summary>
        /// <param name="plate">The plate to look for</param>
        /// <returns>The index, or 0 when no outline belongs to the plate (as for TectonicPlate.None)</returns>
        static internal int IndexOfPlate(TectonicPlate plate)
        {
            for (int index = 0; index < Plates.Count; index++)
            {
                if (Plates[index].TectonicId == plate)
                {
                    return index;
                }
            }
            return 0;
        }
    }
}
