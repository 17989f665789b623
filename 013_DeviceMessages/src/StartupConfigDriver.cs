/*
 * Maps the SSI startup mode onto the active radio link of the sensor's XnpConnection. Getting and
 * setting each check the connection, bracket the radio call with CommandBegin and CommandEnd, and
 * wrap any failure in a SensorException passed to LogAndThrowException. Two private converters
 * translate between the types: ManualXNetworking corresponds to LinkXNetworked, and Automatic is
 * written as LinkUSBPaired.
 */
namespace DeviceMessages
{
    using System;
    using System.Collections.Generic;
    using Brimeto.Core.Supervisor;
    using Brimeto.Ssi;
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.DriverCommon.Interfaces.StartupConfiguration;
    using Brimeto.Ssi.Interfaces.StartupConfiguration;
    internal class StartupConfigDriver : SsiStartupConfigurationBase
    {
        private readonly InstrumentSensor sensor;

        public StartupConfigDriver(InstrumentSensor sensor)
        {
            this.sensor = sensor;
        }

        public override StartupMode GetStartupMode()
        {
            this.sensor.CheckConnected();
            this.sensor.CommandBegin("GetStartupMode");
            try
            {
                // For example, an active radio of LinkUSBPaired reads back as Automatic.
                return ToStartupMode(this.sensor.XnpConnection.GetActiveRadio());
            }
            catch (Exception exception)
            {
                this.sensor.LogAndThrowException(Logger.GetMethodName("GetStartupMode"), new SensorException("Failed to get startup mode.", exception), "", new object[] { "" });
            }
            finally
            {
                this.sensor.CommandEnd();
            }
            // Reached only if LogAndThrowException returns instead of throwing; the method still
            // needs a value on that path.
            return StartupMode.Automatic;
        }

        public override IEnumerable<StartupMode> ListSupportedStartupModes()
        {
            yield return StartupMode.Automatic;
            yield return StartupMode.ManualXNetworking;
        }

        public override void SetStartupMode(StartupMode startupMode)
        {
            this.sensor.CheckConnected();
            this.sensor.CommandBegin("SetStartupMode");
            try
            {
                this.sensor.XnpConnection.SetActiveRadio(ToLinkType(startupMode));
            }
            catch (Exception exception)
            {
                this.sensor.LogAndThrowException(Logger.GetMethodName("SetStartupMode"), new SensorException("Failed to set startup mode.", exception), "", new object[] { "" });
            }
            finally
            {
                this.sensor.CommandEnd();
            }
        }

        private static StartupMode ToStartupMode(LinkTypes startupMode)
        {
            // Only LinkXNetworked gives ManualXNetworking; any other link type reads as Automatic,
            // so both listed modes read back as they were set.
            if (startupMode == LinkTypes.LinkXNetworked)
            {
                return StartupMode.ManualXNetworking;
            }
            return StartupMode.Automatic;
        }

        private static LinkTypes ToLinkType(StartupMode startupMode)
        {
            if (startupMode == StartupMode.Automatic)
            {
                return LinkTypes.LinkUSBPaired;
            }
            if (startupMode != StartupMode.ManualXNetworking)
            {
                // Any mode besides the two listed by ListSupportedStartupModes throws here, and
                // inside SetStartupMode this is wrapped in a SensorException.
                throw new ArgumentOutOfRangeException("startup mode.");
            }
            return LinkTypes.LinkXNetworked;
        }
    }
}
