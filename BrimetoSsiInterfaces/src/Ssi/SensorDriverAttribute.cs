using System;

namespace Brimeto.Ssi
{
    /// <summary>
    /// Marks a driver class and names the <see cref="IDriverInformation"/> class describing it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class SensorDriverAttribute : Attribute
    {
        private readonly Type driverInformationType;

        /// <summary>
        /// Constructs the attribute.
        /// </summary>
        /// <param name="driverInformationType">The <see cref="IDriverInformation"/> class describing the driver.</param>
        public SensorDriverAttribute(Type driverInformationType)
        {
            this.driverInformationType = driverInformationType;
        }

        /// <summary>
        /// Gets the <see cref="IDriverInformation"/> class describing the driver.
        /// </summary>
        public Type DriverInformationType
        {
            get { return driverInformationType; }
        }
    }
}
