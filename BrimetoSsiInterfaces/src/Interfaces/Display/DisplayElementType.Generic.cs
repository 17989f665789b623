namespace Brimeto.Ssi.Interfaces.Display
{
    /// <summary>
    /// Identifies a specific kind of display element.
    /// </summary>
    /// <typeparam name="TDisplayElement">Type of the kind of display element this id identifies.</typeparam>
    public class DisplayElementType<TDisplayElement> : DisplayElementType where TDisplayElement : IDisplayElement
    {
        /// <summary>
        /// Creates a new id with a name.
        /// </summary>
        /// <param name="name">Name of the id.</param>
        public DisplayElementType(string name) : base(name)
        {
        }
    }
}
