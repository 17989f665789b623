namespace Brimeto.Ssi.Interfaces.Gnss.ElectronicBubble
{
    /// <summary>
    ///     Tilt values of the electronic bubble.
    /// </summary>
    public class TiltValues
    {
        /// <summary>
        ///     Gets or sets the tilt in X direction.
        /// </summary>
        public double X { get; set; }

        /// <summary>
        ///     Gets or sets the tilt in Y direction.
        /// </summary>
        public double Y { get; set; }
    }
}
