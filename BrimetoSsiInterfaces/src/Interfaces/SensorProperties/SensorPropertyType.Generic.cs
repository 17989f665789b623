namespace Brimeto.Ssi.Interfaces.SensorProperties
{
    /// <summary>
    /// Identifies a specific kind of sensor property.
    /// </summary>
    /// <typeparam name="TSensorProperty">Type of the kind of sensor property this id identifies.</typeparam>
    public class SensorPropertyType<TSensorProperty> : SensorPropertyType where TSensorProperty : ISensorProperty
    {
        /// <summary>
        /// Creates a new id with a name.
        /// </summary>
        /// <param name="name">Name of the id.</param>
        public SensorPropertyType(string name) : base(name)
        {
        }
    }
}
