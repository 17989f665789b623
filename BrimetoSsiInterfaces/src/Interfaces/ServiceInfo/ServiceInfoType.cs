namespace Brimeto.Ssi.Interfaces.ServiceInfo
{
    /// <summary>
    /// Identifies a kind of <see cref="IServiceInfo"/>. Two ids are equal when they have the same class and name.
    /// </summary>
    public class ServiceInfoType
    {
        private readonly string name;

        /// <summary>
        /// Next service date (see <see cref="INextServiceDateInfo"/>).
        /// </summary>
        public static readonly ServiceInfoType<INextServiceDateInfo> NextServiceDate = new ServiceInfoType<INextServiceDateInfo>("Next service date");

        /// <summary>
        /// Runtime (see <see cref="IRuntimeInfo"/>).
        /// </summary>
        public static readonly ServiceInfoType<IRuntimeInfo> Runtime = new ServiceInfoType<IRuntimeInfo>("Runtime");

        /// <summary>
        /// Runtime left (see <see cref="IRuntimeLeftInfo"/>).
        /// </summary>
        public static readonly ServiceInfoType<IRuntimeLeftInfo> RuntimeLeft = new ServiceInfoType<IRuntimeLeftInfo>("Runtime left");

        /// <summary>
        /// Service required (see <see cref="IServiceRequiredInfo"/>).
        /// </summary>
        public static readonly ServiceInfoType<IServiceRequiredInfo> ServiceRequired = new ServiceInfoType<IServiceRequiredInfo>("Service required");

        /// <summary>
        /// Creates a new id with a name.
        /// </summary>
        /// <param name="name">Name of the id.</param>
        protected ServiceInfoType(string name)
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
            var other = obj as ServiceInfoType;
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
