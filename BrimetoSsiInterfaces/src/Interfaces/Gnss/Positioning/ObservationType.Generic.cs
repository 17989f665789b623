namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    ///     Identifies a kind of positioning observation whose instances are of type <typeparamref name="T"/>.
    /// </summary>
    /// <typeparam name="T">The type identified.</typeparam>
    public class ObservationType<T> : ObservationType where T : IObservation
    {
        /// <summary>
        ///     Creates a new instance of the ObservationType.
        /// </summary>
        /// <param name="name">Name of the type. Only used for debugging.</param>
        public ObservationType(string name) : base(name)
        {
        }
    }
}
