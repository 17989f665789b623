namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    ///     Reference station the corrections come from.
    /// </summary>
    public class ReferenceStation
    {
        /// <summary>
        ///     Creates a new instance of the ReferenceStation.
        /// </summary>
        /// <param name="coordinates">The position of the reference station.</param>
        /// <param name="name">The name of the reference station.</param>
        /// <param name="id">The id of the reference station.</param>
        /// <param name="antennaHeight">The antenna height of the reference station [m].</param>
        /// <param name="advancedBaseData">The additional data of the reference station, or null.</param>
        public ReferenceStation(Coordinates coordinates, string name, int id, double antennaHeight, AdvancedBaseData advancedBaseData)
        {
            Coordinates = coordinates;
            Name = name;
            Id = id;
            AntennaHeight = antennaHeight;
            AdvancedBaseData = advancedBaseData;
        }

        /// <summary>
        ///     Gets the position of the reference station.
        /// </summary>
        public Coordinates Coordinates { get; private set; }

        /// <summary>
        ///     Gets the name of the reference station.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        ///     Gets the id of the reference station.
        /// </summary>
        public int Id { get; private set; }

        /// <summary>
        ///     Gets the antenna height of the reference station [m].
        /// </summary>
        public double AntennaHeight { get; private set; }

        /// <summary>
        ///     Gets the additional data of the reference station, or null.
        /// </summary>
        public AdvancedBaseData AdvancedBaseData { get; private set; }
    }
}
