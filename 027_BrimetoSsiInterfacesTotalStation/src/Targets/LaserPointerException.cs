namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Exception if the laser pointer has to be disabled.
    /// </summary>
    public class LaserPointerException : TargetNotSupportedException
    {
        /// <summary>
        /// Constructs the exception with the message "Laser pointer has to be disabled."
        /// </summary>
        public LaserPointerException() : base("Laser pointer has to be disabled.") { }
    }
}
