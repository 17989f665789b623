namespace Brimeto.Ssi.Driver.MockBase.Features
{
    using System;
    using Brimeto.Ssi.DriverCommon.Interfaces.Tilt;

    /// <summary>
    /// Mock implementation of the tilt compensator feature.
    /// </summary>
    public class SsiTiltCompensator : SsiTiltCompensatorBase
    {
        /// <summary>
        ///     Boolean stating the status of the Feature/State.
        /// </summary>
        private bool isCompensatorEnabled;

        /// <summary>
        /// A reference to the MockSensorBase
        /// </summary>
        private readonly MockSensorBase sensor;

        /// <summary>
        /// Initializes a new instance of the SsiTiltCompensator class.
        /// </summary>
        /// <param name="sensor">The MockSensorBase reference to be stored in the local reference.</param>
        public SsiTiltCompensator(MockSensorBase sensor)
        {
            this.sensor = sensor;
            // A new instance always starts with the compensator disabled.
            this.isCompensatorEnabled = false;
        }

        /// <summary>
        /// Returns the status of the Compensator after checking for sensor errors.
        /// </summary>
        /// <returns>True if the Compensator is enabled; False otherwise</returns>
        public override bool IsCompensatorEnabled
        {
            get
            {
                // The error check comes before the read, so a faulted sensor throws rather than
                // returning the current state.
                this.sensor.ThrowSensorErrors();
                return this.isCompensatorEnabled;
            }
        }

        /// <summary>
        /// Code required to enable the Compensator in the Mock Library and potentially throw errors.
        /// </summary>
        public override void EnableCompensator()
        {
            // ThrowSensorErrors runs before the flag is set, so if a simulated error throws, the
            // compensator stays in its previous state.
            this.sensor.ThrowSensorErrors();
            this.isCompensatorEnabled = true;
        }

        /// <summary>
        /// Code required to disable the Compensator in the Mock Library and potentially throw errors.
        /// </summary>
        public override void DisableCompensator()
        {
            // The error check comes first here too, so a throwing sensor leaves the compensator
            // enabled.
            this.sensor.ThrowSensorErrors();
            this.isCompensatorEnabled = false;
        }

        /// <summary>
        /// Maps a sensor response code to its result code.
        /// </summary>
        /// <param name="code">The response code.</param>
        /// <returns>The mapped result code.</returns>
        internal static int MapResponseCode(int code)
        {
            // Only the five listed codes have their own mapping. Any other code, including zero or
            // a negative value, falls to the default.
            switch (code)
            {
                case 53:
                    return -26;
                case 58:
                    return -10;
                case 63:
                    return -122;
                // Code 66 maps to -1, the same value the default returns, so callers cannot tell
                // it apart from an unknown code.
                case 66:
                    return -1;
                case 70:
                    return -6;
                default:
                    return -1;
            }
        }
    }
}
