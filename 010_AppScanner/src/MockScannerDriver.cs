/*
 * Sets up a simulated scanner driver. The SensorDriver attribute links ScannerDriver to
 * MockDriverInformation, and CreateDriverInformation returns a new copy of that same fixed
 * identity. Each sensor the driver creates gets its own new MockSimulator.
 */
using System;
using Brimeto.Ssi;
using Brimeto.Ssi.Driver.MockBase;
using Brimeto.Ssi.DriverCommon;

namespace App.Scanner
{
    internal class MockDriverInformation : IDriverInformation
    {
        /// <summary>
        /// A new Guid is parsed from the same text on each read, so the identity stays stable
        /// across calls.
        /// </summary>
        public Guid UniqueId => new Guid("9D5B5BD5-0CF6-44d1-AC40-9652BD4BA485");

        public string DisplayName => "Brimeto Mock Scanner";

        public string Version => "2019.0.435.19147";

        public string Copyright => "Copyright (c) 2019, Brimeto Inc.";

        public string LicenseName => "BrimetoMockScanner";
    }

    [SensorDriver(typeof(MockDriverInformation))]
    internal class ScannerDriver : MockDriverBase {
        private ScannerDriver(IApplicationLicense license) : base(license) { }

        protected override IDriverInformation CreateDriverInformation() {
            return new MockDriverInformation();
        }

        protected override ISensor CreateSensorInternal() {
            return new MockSensor(this, new MockSimulator());
        }
    }
}
