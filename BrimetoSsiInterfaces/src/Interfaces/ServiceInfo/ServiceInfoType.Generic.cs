namespace Brimeto.Ssi.Interfaces.ServiceInfo
{
    /// <summary>
    /// Identifies a specific kind of service information.
    /// </summary>
    /// <typeparam name="TServiceInfo">Type of the kind of service information this id identifies.</typeparam>
    public class ServiceInfoType<TServiceInfo> : ServiceInfoType where TServiceInfo : IServiceInfo
    {
        /// <summary>
        /// Creates a new id with a name.
        /// </summary>
        /// <param name="name">Name of the id.</param>
        public ServiceInfoType(string name) : base(name)
        {
        }
    }
}
