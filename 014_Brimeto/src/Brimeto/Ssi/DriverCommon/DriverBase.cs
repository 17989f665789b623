namespace Brimeto.Ssi.DriverCommon
{
    /// <summary>
    /// Base of every driver: keeps the application license it was created with and creates its
    /// sensors.
    /// </summary>
    public abstract class DriverBase : IDriver
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DriverBase"/> class.
        /// </summary>
        /// <param name="license">The application license the driver was created with.</param>
        protected DriverBase(IApplicationLicense license)
        {
            License = license;
        }

        /// <summary>
        /// Gets the application license the driver was created with.
        /// </summary>
        public IApplicationLicense License { get; private set; }

        /// <summary>
        /// Gets the license name of the driver, as its driver information gives it.
        /// </summary>
        public string LicenseName
        {
            get { return CreateDriverInformation().LicenseName; }
        }

        /// <summary>
        /// Creates a sensor of this driver.
        /// </summary>
        /// <returns>The created sensor.</returns>
        public ISensor CreateSensor()
        {
            return CreateSensorInternal();
        }

        /// <summary>
        /// Creates the sensor returned by <see cref="CreateSensor"/>.
        /// </summary>
        /// <returns>The created sensor.</returns>
        protected abstract ISensor CreateSensorInternal();

        /// <summary>
        /// Creates the information describing this driver.
        /// </summary>
        /// <returns>The driver information.</returns>
        protected abstract IDriverInformation CreateDriverInformation();
    }
}
