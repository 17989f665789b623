namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// The target of a turn of the instrument.
    /// </summary>
    public interface ITurnToParameter
    {
        /// <summary>
        /// Gets the type of the parameter.
        /// </summary>
        TurnToParameterType Type { get; }
    }
}
