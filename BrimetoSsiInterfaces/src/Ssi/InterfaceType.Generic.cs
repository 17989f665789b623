namespace Brimeto.Ssi
{
    /// <summary>
    /// Identifies an interface of type <typeparamref name="T"/> a sensor can provide.
    /// </summary>
    /// <typeparam name="T">The interface identified.</typeparam>
    public class InterfaceType<T> : InterfaceType where T : class, ISsiInterface
    {
        /// <summary>
        /// Creates a new instance of the InterfaceType.
        /// </summary>
        /// <param name="name">Name of the interface type.</param>
        public InterfaceType(string name) : base(name)
        {
        }
    }
}
