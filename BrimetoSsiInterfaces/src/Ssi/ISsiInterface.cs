namespace Brimeto.Ssi
{
    /// <summary>
    /// Base of every interface a sensor provides.
    /// </summary>
    public interface ISsiInterface
    {
        /// <summary>
        /// Gets the type of this interface.
        /// </summary>
        InterfaceType InterfaceType { get; }
    }
}
