/*
 * Supplies a fixed set of four sensor properties to SsiSensorPropertiesBase through the Properties
 * override, checking the wrapped MockSensor for errors before yielding any.
 */
namespace App.Scanner
{
    using System;
    using System.Collections.Generic;
    using Brimeto.Ssi.DriverCommon.Interfaces.SensorProperties;
    using Brimeto.Ssi.Interfaces.SensorProperties;

    [Obsolete]
    internal class MockSensorProperties : SsiSensorPropertiesBase
    {
        readonly MockSensor sensor;

        public MockSensorProperties(
            MockSensor sensor)
        {
            this.sensor = sensor;
        }

        protected override IEnumerable<ISensorProperty> Properties
        {
            get
            {
                // Because the getter is an iterator, this check runs at the first MoveNext rather
                // than when Properties is read, and any exception it throws means no values are
                // yielded.
                this.sensor.ThrowSensorErrors();
                yield return new SensorFirmwareProperty { Value = "42" };
                yield return new SensorModelProperty { Value = "002" };
                yield return new SensorNameProperty { Value = "MockScanner" };
                yield return new SensorSerialNumberProperty { Value = "14432" };
            }
        }
    }
}
