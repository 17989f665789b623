namespace Brimeto.Ssi.Components.Core.Formats
{
    /// <summary>
    /// A unit in which values are entered and shown as text.
    /// </summary>
    public abstract class Units
    {
        private static readonly UnitsDistance distances = new UnitsDistance();

        /// <summary>
        /// Distances in metres.
        /// </summary>
        public static UnitsDistance Distances
        {
            get { return distances; }
        }
    }
}
