using BuildInfo;
using Brimeto.Ssi.Driver.MockBase;

namespace Brimeto.Ssi.Driver.MockGnss
{
    /// <summary>
    /// The defining class for the MockGnss driver
    /// </summary>
    [SensorDriver(typeof(DriverInformation))]
    public class MockDriver : MockDriverBase
    {
        /// <summary>
        /// The constructor is private, so instances come only through reflection or a factory that
        /// honours the SensorDriver attribute.
        /// </summary>
        private MockDriver(IApplicationLicense license)
            : base(license)
        {
            //Constructor
        }

        /// <summary>
        /// Creates the driver information.
        /// </summary>
        protected override IDriverInformation CreateDriverInformation()
        {
            return new DriverInformation();
        }

        /// <summary>
        /// Each created sensor gets its own new simulator, so sensors never share simulated state.
        /// </summary>
        protected override ISensor CreateSensorInternal()
        {
            return new MockSensor(this, new MockSimulator());
        }
    }
} //namespace
