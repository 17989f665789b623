/*
 * A simulator that adds nothing to MockSimulatorBase; each sensor gets its own instance.
 */
using Brimeto.Ssi.Driver.MockBase;

namespace App.Scanner
{
    internal class MockSimulator : MockSimulatorBase
    {
        public MockSimulator() {}
    }
}
