/*
 * Builds the mock GNSS sensor on top of MockSensorBase. The MockSimulator is passed to the base
 * constructor and also kept here as a typed property. On connect, the base connect logic runs
 * first and then the simulator is reset. The sensor's interfaces come from an iterator, and each
 * adapter receives this sensor.
 */
using System.Collections.Generic;
using BuildInfo;
using Brimeto.Ssi.Driver.MockBase;
using Brimeto.Ssi.Driver.MockBase.Features;
using Brimeto.Ssi.Driver.MockGnss.Features;

namespace Brimeto.Ssi.Driver.MockGnss
{
    public class MockSensor : MockSensorBase
    {
        #region Construction

	    internal MockSensor(MockDriverBase driver, MockSimulator gnsssimulator)
            : base(driver, gnsssimulator)
	    {
            // Stored as the concrete type so callers can use MockSimulator members without
            // casting.
            Simulator = gnsssimulator;
	    }

        #endregion
 
        #region Internals

        protected override void OnConnected()
        {
            base.OnConnected();
            // Reset runs after the base connect, so each new connection starts from a reset
            // simulator.
            Simulator.Reset();
        }


        /// <summary>
        /// Yielded lazily, so every enumeration of this sequence constructs fresh adapter
        /// instances.
        /// </summary>
        protected override IEnumerable<ISsiInterface> CreateInterfaces()
        {
            yield return new SsiSensorProperties(this);
            yield return new SsiPower(this);

            yield return new OptionCodeAdapter(this);
            yield return new MockAntennaAdapter(this);
            yield return new RtxReferencePositionInitializer(this);
            yield return new MockGnssPositioningDriver(this);
            yield return new ElectronicBubbleAdapter(this);
            yield return new MockRtkReceiver(this);
            yield return new MockSatellites(this);
            yield return new NmeaOutputAdapter(this);

            yield return new SsiSubscriptions();
        }
        #endregion
        #region Properties

        public MockSimulator Simulator { get; private set; }

        #endregion
	}
} //namespace
