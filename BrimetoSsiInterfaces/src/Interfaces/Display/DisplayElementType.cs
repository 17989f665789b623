namespace Brimeto.Ssi.Interfaces.Display
{
    /// <summary>
    /// Identifies a kind of <see cref="IDisplayElement"/>. Two ids are equal when they have the same class and name.
    /// </summary>
    public class DisplayElementType
    {
        private readonly string name;

        /// <summary>
        /// A text element (see <see cref="IDisplayElementText"/>).
        /// </summary>
        public static readonly DisplayElementType<IDisplayElementText> Text = new DisplayElementType<IDisplayElementText>("Text");

        /// <summary>
        /// A bitmap element (see <see cref="IDisplayElementBitmap"/>).
        /// </summary>
        public static readonly DisplayElementType<IDisplayElementBitmap> Bitmap = new DisplayElementType<IDisplayElementBitmap>("Bitmap");

        /// <summary>
        /// Creates a new id with a name.
        /// </summary>
        /// <param name="name">Name of the id.</param>
        protected DisplayElementType(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Returns the name of the id.
        /// </summary>
        /// <returns>The name.</returns>
        public override string ToString()
        {
            return name;
        }

        /// <summary>
        /// Two ids are equal when they have the same class and name.
        /// </summary>
        /// <param name="obj">The other object.</param>
        /// <returns>True when equal.</returns>
        public override bool Equals(object obj)
        {
            var other = obj as DisplayElementType;
            return other != null && other.GetType() == GetType() && other.name == name;
        }

        /// <summary>
        /// Returns the hash code of the name.
        /// </summary>
        /// <returns>The hash code.</returns>
        public override int GetHashCode()
        {
            return name == null ? 0 : name.GetHashCode();
        }
    }
}
