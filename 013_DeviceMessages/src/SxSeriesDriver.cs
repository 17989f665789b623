/*
 * Describes one instrument family to a shared driver framework: which connection types it
 * supports, the settings each one needs, the supported disconnect modes, and its name and sensor
 * factory. It also turns failed request replies into exceptions. InternalMapToException lets the
 * base class map a reply first, and only then splits hardware and function errors into two
 * code-specific tables. Known codes become SensorException with fixed text, and any other code
 * keeps its numeric value in a plain SsiException.
 */
using System;
using System.Collections.Generic;
using Brimeto.Contracts;
using Brimeto.Core.XnpProtocol;

using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.Driver.XNPCommon;
using Brimeto.Types;

namespace DeviceMessages
{
    /// <summary>
    /// The attribute links this driver to the DriverInformation type, and CreateDriverInformation
    /// below builds an instance of that same type, so both describe the driver the same way.
    /// </summary>
    [SensorDriver(typeof (DriverInformation))]
    internal class SxSeriesDriver : DriverBase
    {
        /// <summary>
        /// The license is handed to the base class unchanged; this class keeps no state of its own.
        /// </summary>
        private SxSeriesDriver(IApplicationLicense license)
            : base(license)
        {
        }

        /// <summary>
        /// An iterator, so the sequence is built lazily each time it is enumerated, always in the
        /// order Bluetooth, TCP/IP, USB.
        /// </summary>
        public override IEnumerable<ConnectionType> ListAllConnectionTypes()
        {
            // Every type yielded here must also have a case in ListAllConnectionParameterTypes, or
            // enumerating that method for it throws.
            yield return ConnectionType.BluetoothSocket;
            yield return ConnectionType.TcpIp;
            yield return ConnectionType.Usb;
        }

        /// <summary>
        /// Lists the three supported disconnect modes in a fixed order; a mode not yielded here is
        /// not offered for this driver.
        /// </summary>
        public override IEnumerable<DisconnectMode> ListAllDisconnectModes()
        {
            yield return DisconnectMode.SwitchOff;
            yield return DisconnectMode.StandbyMode;
            yield return DisconnectMode.NoDisconnect;
        }

        public override string Name()
        {
            // The driver name is a constant and does not depend on the connected instrument.
            return "SXSeries";
        }

        /// <summary>
        /// The result depends on the connection type, and each list ends with the settings object
        /// for that transport. Because this is an iterator, an unsupported type does not throw when
        /// the method is called. The NotSupportedException is raised only when the caller starts
        /// enumerating the result.
        /// </summary>
        public override IEnumerable<ConnectionParameterType> ListAllConnectionParameterTypes(
            ConnectionType connectionType)
        {
            switch (connectionType)
            {
                case ConnectionType.BluetoothSocket:
                    yield return ConnectionParameterType.ClassicBluetoothSettings;
                    yield return ConnectionParameterType.Pin;
                    break;
                case ConnectionType.TcpIp:
                    yield return ConnectionParameterType.IPSettings;
                    yield return ConnectionParameterType.Pin;
                    break;
                // USB asks for no PIN where Bluetooth and Ethernet ask for one, so callers must not
                // assume the same set for every type.
                case ConnectionType.Usb:
                    yield return ConnectionParameterType.USBSettings;
                    break;
                // Reached for any connection type not yielded by ListAllConnectionTypes. Adding a
                // new type there without adding a case here makes enumeration fail.
                default:
                    throw new NotSupportedException("Unsupported connection type.");
            }
        }

        /// <summary>
        /// A new information object is returned on each call; the base class decides when and how
        /// often to call this.
        /// </summary>
        protected override IDriverInformation CreateDriverInformation()
        {
            return new DriverInformation();
        }


        protected override ISensor CreateSensorInternal()
        {
            // The sensor receives this driver instance, so one driver can create several sensors
            // that all refer back to it.
            return new InstrumentSensor(this);
        }

        protected override SsiException InternalMapToException(RequestStatus status, GenericError genericError,
            List<string> rootCauses)
        {
            // The base mapping gets the first chance. Any non-null exception it returns is passed
            // on unchanged, and the device-specific tables below apply only to replies the base
            // leaves unmapped.
            var baseException = base.InternalMapToException(status, genericError, rootCauses);
            if (baseException != null) return baseException;
            // A missing error block is replaced with a default one, so the ErrorString and
            // ErrorCode reads below never dereference null.
            if (genericError == null)
                genericError = new GenericError();
            TStringA tStringA = genericError.ErrorString;
            // Even a reply marked OK yields an exception when it reaches this point. The text
            // states the status and appends the device string, so the case stays visible instead
            // of being returned as null.
            if (status == RequestStatus.Ok) return new SsiException("Unexpected Exception, RequestStatus = OK " + tStringA, genericError.ErrorCode);
            if (status == RequestStatus.HardwareError) return TriggerHardwareException(genericError);
            if (status == RequestStatus.FunctionError) return TriggerFunctionException(genericError);
            // Any status other than OK, hardware error or function error ends up here, keeping the
            // device text and numeric code without further interpretation.
            return new SsiException(genericError.ErrorString, genericError.ErrorCode);
        }

        /// <summary>
        /// Maps a hardware-error reply. Known codes return a SensorException whose message is fixed
        /// text followed directly by the device string with no separator. Those exceptions do not
        /// take the numeric code; only the default branch keeps it.
        /// </summary>
        private static SsiException TriggerHardwareException(GenericError genericError)
        {
            var tStringA = genericError.ErrorString;
            // The error code is narrowed to a byte before it is converted to the enum, so only its
            // low eight bits choose the case. Two codes that differ only above the low byte map to
            // the same message.
            switch ((HardwareErrorCode) (byte) genericError.ErrorCode)
            {
                case HardwareErrorCode.NoConnectionToMotor:
                    return new SensorException("General failure of a Hardware part." + tStringA);
                case HardwareErrorCode.FlashError:
                    return new SensorException("An error in flash, as an example the checksum is corrupt." + tStringA);
                case HardwareErrorCode.RamError:
                    return new SensorException("An error in ram, as an example a RAM test failed." + tStringA);
                case HardwareErrorCode.FailedReadingI2C:
                    return new SensorException("Failed reading I2C." + tStringA);
                case HardwareErrorCode.SmsbError:
                    return new SensorException("An error in Smsb." + tStringA);
                case HardwareErrorCode.SmsbLightIntensityLow:
                    return new SensorException("Smsb Light Intensity Low." + tStringA);
                case HardwareErrorCode.FrameCaptureFailed:
                    return new SensorException("Framecapture in cam driver failed." + tStringA);
                case HardwareErrorCode.FileSystemError:
                    return new SensorException("Problem with file-system." + tStringA);
                case HardwareErrorCode.MissingOneWireBoard:
                    return new SensorException("Missing one-wire board." + tStringA);
                // An unlisted hardware code still produces an exception. It carries the original
                // numeric code, so callers can tell it apart from the named cases.
                default:
                    return new SsiException("Hardware error " + tStringA, genericError.ErrorCode);
            }
        }

        /// <summary>
        /// Same pattern as the hardware table but for function-level failures. The code is cut to
        /// its low byte and looked up, a named case gives a SensorException with fixed text plus
        /// the device string, and anything else falls back to an SsiException with the code.
        /// </summary>
        private static SsiException TriggerFunctionException(GenericError genericError)
        {
            var tStringA = genericError.ErrorString;
            // The same byte narrowing as in the hardware table applies, so the function and
            // hardware enums are both matched on one byte of the reported code.
            switch ((FunctionErrorCode) (byte) genericError.ErrorCode)
            {
                case FunctionErrorCode.EncoderPositionLost:
                    return new SensorException("The absolut angle position is lost." + tStringA);
                case FunctionErrorCode.TCPconnectionFailed:
                    return new SensorException("No connection with another firmware-module" + tStringA);
                case FunctionErrorCode.TimeSyncError:
                    return new SensorException("Error when doing time-sync" + tStringA);
                case FunctionErrorCode.FPGAError:
                    return new SensorException("Fpga-error." + tStringA);
                case FunctionErrorCode.MissingCalibration:
                    return new SensorException("Calibration needs to run the function." + tStringA);
                case FunctionErrorCode.TmcEventTimeout:
                    // The message is split over two lines, but the device string is still appended
                    // with no space after the fixed text.
                    return new SensorException("Timeout waiting for static control events from deflection" +
                                               tStringA);
                case FunctionErrorCode.FrictionMode:
                    return new SensorException("Servo in friction mode." + tStringA);
                case FunctionErrorCode.InvalidSlopeDistance:
                    return new SensorException("Invalid slope distance" + tStringA);
                case FunctionErrorCode.PllNotLocked:
                    return new SensorException("Problem locking PLL on SRX board." + tStringA);
                case FunctionErrorCode.ServoOnEndStop:
                    return new SensorException("Servo on vertical end stop." + tStringA);
                case FunctionErrorCode.TiltNotOk:
                    return new SensorException("Tilt isn't in state Ok." + tStringA);
                case FunctionErrorCode.TrackingEventTimeout:
                    return new SensorException(" Timeout waiting for tracking events." + tStringA);
                case FunctionErrorCode.PositioningCompleteTimeout:
                    return new SensorException("Timeout wailting fot positioning complete." + tStringA);
                case FunctionErrorCode.CorruptedVA:
                    return new SensorException("Variable area is corrupt and unsuable." + tStringA);
                case FunctionErrorCode.CheckSumError:
                    return new SensorException("Check sum error in SPI communication with GWI Controller." +
                                               tStringA);
                case FunctionErrorCode.FlagMismatch:
                    return new SensorException(
                        "EDM flag mismatch in package count via SPI to GWI controller." + tStringA);
                case FunctionErrorCode.FlagTransfer:
                    return new SensorException("GWI Controller flag transfer problem via SPI to EDM." + tStringA);
                case FunctionErrorCode.GWSlip:
                    return new SensorException("GWI Contoller flag GW sliped at least one step." + tStringA);
                case FunctionErrorCode.AppInvalid:
                    return new SensorException("GWI Controller is missing valid application." + tStringA);
                case FunctionErrorCode.MissingReferencePulse:
                    return new SensorException("EDM is missing valid reference pulse." + tStringA);
                case FunctionErrorCode.PrfLost:
                    return new SensorException("EDM lost PRF singal from Dafne@SRX to sender." + tStringA);
                case FunctionErrorCode.EdmSafetyAlarm:
                    return new SensorException("Laser Safety alarm from EDM." + tStringA);
                case FunctionErrorCode.DafneIntrErr:
                    return new SensorException("Dafne FPGA@SRX is flagging error via interrupt to EDM FW." +
                                               tStringA);
                case FunctionErrorCode.NoOfBrokenAPD:
                    return new SensorException("RFE  board is flagging broken APD." + tStringA);
                case FunctionErrorCode.TempHighWarn:
                    return new SensorException("A sensor is warning for temperature high, not critical." + tStringA);
                case FunctionErrorCode.TempHighError:
                    return new SensorException("A temperature sensor is flagging over heat and critical." + tStringA);
                case FunctionErrorCode.BadCoeffs:
                    return new SensorException(
                        "EDM is missing valid coefficients for pump plasers and can not switch them on." + tStringA);
                case FunctionErrorCode.SeedLaserTempTimeout:
                    return new SensorException("Edm sender has a time out withing for seed laser to reach temperature." +
                                               tStringA);
                case FunctionErrorCode.FatStatusInvalid:
                    return new SensorException("Edm FW has problem interpret signals on FAT board." + tStringA);
                case FunctionErrorCode.BadTemp:
                    return new SensorException("A sensor value was not  realistics or not possible to read." +
                                               tStringA);
                case FunctionErrorCode.RfeStatusInvalid:
                    return new SensorException("Edm FW has problem interpret signals on RFE board." + tStringA);
                case FunctionErrorCode.DafneDataError:
                    return new SensorException("EDM FW. Problem reading data from Dafne FPGA on SRX board." + tStringA);
                case FunctionErrorCode.TooManyOutliers:
                    return new SensorException("Target is unstable and too many outliers." + tStringA);
                case FunctionErrorCode.TooLargeFrame:
                    return new SensorException("The chosen frame is larger than target frame." + tStringA);
                case FunctionErrorCode.TooLargeExtFrame:
                    return new SensorException("The template matching extended frame is larger than the target frame." +
                                               tStringA);
                case FunctionErrorCode.MatchingResultTooLow:
                    // Two literals are joined before the device string is added, so the message
                    // reads as two sentences followed directly by the device text.
                    return new SensorException("The template matching result value fails to reach the threshold. " +
                                               "This means a bad matching." + tStringA);
                case FunctionErrorCode.BestMatchingInEdge:
                    return new SensorException("Best matching ended up in the edge of the extended frame. " +
                                               "This normally means a bad matching." + tStringA);
                // Unlisted function codes keep the numeric error code. Callers that need to tell
                // these apart must read the code from this fallback exception, because the named
                // cases above carry only text.
                default:
                    return new SsiException("Function error " + tStringA, genericError.ErrorCode);
            }
        }
    }
}
