namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Exception if an operation is not allowed in the current working mode.
    /// </summary>
    public class WorkingModeException : TargetNotSupportedException
    {
        /// <summary>
        /// Constructs the exception with the message "Operation is not allowed in current working mode."
        /// </summary>
        public WorkingModeException() : base("Operation is not allowed in current working mode.") { }
    }
}
