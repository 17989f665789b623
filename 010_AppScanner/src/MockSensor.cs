/*
 * Yields the sensor's feature interfaces lazily. The four base features always come first; the
 * scanner interface is added only when the license allows advanced total station use.
 */
using System.Collections.Generic;
using Brimeto.Ssi;
using Brimeto.Ssi.Driver.MockBase;
using Brimeto.Ssi.Driver.MockBase.Features;
using Brimeto.Ssi.DriverCommon;

namespace App.Scanner
{
    internal class MockSensor : MockSensorBase
    {
        internal MockSensor(MockDriverBase driver, MockSimulatorBase simulator) : base(driver, simulator) {}

        protected override IEnumerable<ISsiInterface> CreateInterfaces() {
            yield return new SsiSensorProperties(this);
            yield return new SsiPower(this);
            yield return new SsiJoystick(this);
            yield return new SsiTilt(this);
            // Assumes the driver derives from DriverBase; the cast runs only when the sequence is
            // enumerated.
            if (((DriverBase)Driver).License.IsTotalStationAdvancedAllowed()) {
                yield return new ScannerDriver2(this);
            }
        }
    }
}
