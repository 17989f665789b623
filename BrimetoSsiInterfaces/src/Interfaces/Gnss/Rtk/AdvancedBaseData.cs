namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    ///     Additional data of a reference station.
    /// </summary>
    public class AdvancedBaseData
    {
        /// <summary>
        ///     Creates a new instance of the AdvancedBaseData.
        /// </summary>
        /// <param name="code">The code of the reference station.</param>
        /// <param name="antennaId">The antenna id of the reference station.</param>
        public AdvancedBaseData(string code, int antennaId)
        {
            Code = code;
            AntennaId = antennaId;
        }

        /// <summary>
        ///     Gets the code of the reference station.
        /// </summary>
        public string Code { get; private set; }

        /// <summary>
        ///     Gets the antenna id of the reference station.
        /// </summary>
        public int AntennaId { get; private set; }
    }
}
