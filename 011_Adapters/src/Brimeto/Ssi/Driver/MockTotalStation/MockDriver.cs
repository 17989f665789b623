using Adapters;
using Brimeto.Ssi.Driver.MockBase;

namespace Brimeto.Ssi.Driver.MockTotalStation
{
    /// <summary>
    /// Metadata for the driver.
    /// </summary>
    [SensorDriver(typeof(MockDriverInformation))]
    public class MockDriver : MockDriverBase
    {
        /// <summary>
        /// Constructs a new instance of a MockDriver object.
        /// </summary>
        /// <param name="license">The application license.</param>
        private MockDriver(IApplicationLicense license)
            : base(license)
        {
        }

        #region DriverBase Overrides
        /// <summary>
        /// Create a MockDriverInformation object containing information about this driver.
        /// </summary>
        /// <returns>The driver information object.</returns>
        protected override IDriverInformation CreateDriverInformation()
        {
            // A new information object is returned on every call; its values are constant, so
            // callers see identical data each time.
            return new MockDriverInformation();
        }

        /// <summary>
        /// Creates a specific instance of a Sensor (e.g. MockSensor) that performs all functionality required for this driver.
        /// </summary>
        /// <returns>The newly created sensor.</returns>
        /// <remarks>This method must be overridden in derived classes if the driver supports Sensor interface communication.</remarks>
        protected override ISensor CreateSensorInternal()
        {
            // Each sensor gets its own new simulator, so state simulated for one sensor is not
            // shared with sensors created later.
            return new MockSensor(this, new MockSimulator());
        }

        #endregion
    }
}
