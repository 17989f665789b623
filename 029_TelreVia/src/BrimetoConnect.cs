/*
 * Exposes a surveying sensor to COM clients: Connect has the user pick a driver DLL, loads it,
 * creates the sensor and hands that sensor to a discovery dialog, and the other methods then query
 * or command the same sensor. Every method works on the one sensor field. The guarded methods
 * return -1, false or an empty string, or do nothing, while it is null; StartVideo throws, and
 * BeginMeasure, EndMeasure and CancelMeasure expect Connect to have run first. Measurements run
 * either synchronously or as a Begin/End pair joined by an AsyncCallback, and most methods catch
 * SDK exceptions and rethrow them.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Reflection;

using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverManagement;

using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Power;
using Brimeto.Ssi.Interfaces.SensorProperties;
using Brimeto.Ssi.Interfaces.Vision;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;
using Brimeto.Ssi.Interfaces.Tilt;

namespace TelreVia
{
    [ComVisible(true)]
    [ProgId("SELLARIOBrimetoConnect")]
    public class BrimetoConnect : IBrimetoConnect
    {
        /// <summary>
        /// The only sensor instance; null until LoadDriverAndCreateSensor succeeds, and set back to
        /// null whenever Connect fails.
        /// </summary>
        private ISensor sensor;

        public BrimetoConnect()
        {
        }

        #region Sensor and Driver
        
        /// <summary>
        /// Builds a new driver manager on each call, registers the given assembly with it and
        /// creates a driver from the first entry the manager lists.
        /// </summary>
        private IDriver LoadDriver(string driverAssemblyPath)
        {
            IDriver driver = null;

            try
            {
                IIsvDetails isvDetails = new IsvDetails("TPSDK-SELLARIO Floorplans v1.0", "<isv-application-id>");

                IDriverManager driverManager = new DriverManager(isvDetails);

                // Loads the DLL from disk; a missing or invalid file throws here and the exception
                // reaches the caller through the rethrow.
                Assembly driverAssembly = Assembly.LoadFrom(driverAssemblyPath);

                driverManager.RegisterDriverAssembly(driverAssembly);

                // Only index 0 is used, so whichever driver the manager lists first is the one
                // created.
                IDriverInformation driverInformation = driverManager.ListAvailableDrivers()[0];

                driver = driverManager.CreateDriver(driverInformation);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return driver;
        }

        /// <summary>
        /// Connect calls this itself, but a caller that already knows the DLL path can call it
        /// directly and skip Connect's driver dialog.
        /// </summary>
        public void LoadDriverAndCreateSensor(string driverAssemblyPath)
        {
            try
            {
                IDriver driver = LoadDriver(driverAssemblyPath);
                sensor = driver.CreateSensor();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region Connect / Disconnect
        
        public void Connect()
        {
            try
            {
                // The driver dialog appears only while no sensor exists; later calls reuse the
                // sensor and go straight to discovery.
                if (sensor == null)
                {
                    LoadDriverForm load = new LoadDriverForm();
                    if (load.ShowDialog() != DialogResult.OK)
                    {
                        throw new Exception("No driver is selected for the instrument. Please try again.");
                    }

                    // The DLL is looked up beside the running assembly, e.g. DriverName "X" gives
                    // <assembly folder>\Windows\drivers\X.dll.
                    string driverPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Windows", "drivers", load.DriverName + ".dll");
                    LoadDriverAndCreateSensor(driverPath);

                    if (sensor == null)
                    {
                        throw new ArgumentNullException("Sensor is null");
                    }
                }

                // The dialog's result is not checked, so closing discovery without connecting does
                // not throw; IsConnected reports the outcome.
                DiscoveryForm discoveryForm = new DiscoveryForm(sensor);
                discoveryForm.ShowDialog();
            }
            catch (Exception ex)
            {
                // Clearing the field means the next Connect shows the driver dialog again, even if
                // a sensor had existed before this call.
                sensor = null;
                throw ex;
            }
        }

        public void Disconnect()
        {
            // Disconnecting keeps the sensor object, so a later Connect skips driver loading and
            // only reopens discovery.
            if (sensor == null) return;

            try
            {
                sensor.Disconnect();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool IsConnected()
        {
            if (sensor == null)
                return false;

            // Any state other than Connected, including transitional ones, yields false.
            return (sensor.ConnectionState == ConnectionState.Connected);
        }
        #endregion

        #region Measurements

        public void Measure(out double ha, out double va)
        {
            // -1 marks a missing value, both when there is no sensor and when the sensor returns
            // no angle observation.
            ha = va = -1;
            if (sensor == null) return;

            try
            {
                //Build measurement settings
                var ss = new MeasurementSettings(MeasurementType.AngleMeasurement);

                //Ask sensor to measure
                IObservationContainer container = sensor.GetInterface<ISsiMeasurement>().Measure(ss);

                //Get the angle
                if ((container != null) && (container.HasObservation<IAngleObservation>()))
                {
                    IAngleObservation angleObs = container.GetObservation<IAngleObservation>();
                    ha = angleObs.Angles.HorizontalAngle;
                    va = angleObs.Angles.VerticalAngle;
                }
            }
            catch (NotConnectedException ex)
            {
                throw ex;
            }
            catch (SensorBusyException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void Measure(out double ha, out double va, out double sd)
        {
            // Each output is set independently, so angles can arrive while sd stays -1 if no
            // distance observation came back.
            ha = va = sd = -1;
            if (sensor == null) return;

            try
            {
                MeasurementSettings ms = new MeasurementSettings(MeasurementType.AngleAndDistanceMeasurement);

                //Ask sensor to measure
                IObservationContainer container = sensor.GetInterface<ISsiMeasurement>().Measure(ms);

                //Get the angle
                if (container != null)
                {
                    if (container.HasObservation<IAngleObservation>())
                    {
                        IAngleObservation angleObs = container.GetObservation<IAngleObservation>();
                        ha = angleObs.Angles.HorizontalAngle;
                        va = angleObs.Angles.VerticalAngle;
                    }
                    if (container.HasObservation<IDistanceObservation>())
                    {
                        IDistanceObservation distObs = container.GetObservation<IDistanceObservation>();
                        sd = distObs.SlopeDistance;
                    }
                }
            }
            catch (NotConnectedException ex)
            {
                throw ex;
            }
            catch (SensorBusyException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void BeginMeasure(AsyncCallback endMeasureCallback, Boolean distance)
        {
            ISsiMeasurement measurement = sensor.GetInterface<ISsiMeasurement>();
            // The distance flag picks the type: true measures angles and distance, false measures
            // angles only.
            MeasurementSettings ms = new MeasurementSettings(distance? MeasurementType.AngleAndDistanceMeasurement : MeasurementType.AngleMeasurement);
            // The measurement interface is passed as the async state object, so the callback can
            // reach it through AsyncState.
            measurement.BeginMeasure(ms, endMeasureCallback, measurement);
        }

        public void EndMeasure(IAsyncResult ar, out double ha, out double va, out double sd)
        {
            ha = va = sd = -1;

            // Must receive the IAsyncResult delivered to the callback given to BeginMeasure; the
            // container is read the same way as in the synchronous Measure.
            IObservationContainer container = sensor.GetInterface<ISsiMeasurement>().EndMeasure(ar);

            //Get the angle
            if (container.HasObservation<IAngleObservation>())
            {
                IAngleObservation angleObs = container.GetObservation<IAngleObservation>();
                ha = angleObs.Angles.HorizontalAngle;
                va = angleObs.Angles.VerticalAngle;
            }
            if (container.HasObservation<IDistanceObservation>())
            {
                IDistanceObservation distObs = container.GetObservation<IDistanceObservation>();
                sd = distObs.SlopeDistance;
            }
        }

        /// <summary>
        /// Stops a measurement that BeginMeasure started.
        /// </summary>
        public void CancelMeasure()
        {
            sensor.GetInterface<ISsiMeasurement>().CancelMeasure();
        }
        #endregion

        #region Property Settings
        
        public void SetLaser(bool on)
        {
            if (sensor == null) return;

            try
            {
                ISsiTargets targets = sensor.GetInterface<ISsiTargets>();
                ITarget target = targets.GetTarget();

                // The laser pointer is set through IDirectReflexTarget, so any other current
                // target is first replaced via SetTargetType(0) and re-read.
                if (!(target is IDirectReflexTarget))
                {
                    SetTargetType(0);
                    target = targets.GetTarget();
                }
                ((IDirectReflexTarget)target).UseLaserPointer = on;
                // Writes the changed target back to the sensor.
                targets.SetTarget(target);
            }
            catch (NotConnectedException ex)
            {
                throw ex;
            }
            catch (SensorBusyException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void SetTiltCompensation(bool enable)
        {
            if (sensor == null) return;

            try
            {
                // The compensator is switched only when the tilt state is not Unknown;
                // otherwise the request is silently ignored.
                if (sensor.GetInterface<Brimeto.Ssi.Interfaces.Tilt.ISsiTilt>().GetTilt().State != TiltState.Unknown)
                {
                    // The compensator interface is fetched only after the tilt check has passed.
                    Brimeto.Ssi.Interfaces.Tilt.ISsiTiltCompensator tiltCompensator = sensor.GetInterface<Brimeto.Ssi.Interfaces.Tilt.ISsiTiltCompensator>();
                    if (enable)
                    {
                        tiltCompensator.EnableCompensator();
                    }
                    else
                    {
                        tiltCompensator.DisableCompensator();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void SetTargetType(int type)
        {
            if (sensor == null) return;

            try
            {
                ISsiTargets targets = sensor.GetInterface<ISsiTargets>();
                // The int is cast straight to TargetType with no range check, so the caller's
                // numbering must match that enum's values.
                ITarget target = targets.CreateTarget((TargetType)type);
                targets.SetTarget(target);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Instrument Info
        public string GetInstrumentName()
        {
            if (sensor == null) return string.Empty;
            // Collects one "Label: value" line for each property the sensor reports and skips
            // missing ones, e.g. a sensor with only name and model gives two lines.
            StringBuilder sb = new StringBuilder();
            try
            {
                ISsiSensorProperties props = sensor.GetInterface<ISsiSensorProperties>();
                // No properties interface yields an empty string, the same result as having no
                // sensor.
                if (props == null)
                {
                    return string.Empty;
                }
                ISensorNameProperty nameProperty = props.GetProperty<ISensorNameProperty>();
                if (nameProperty != null)
                {
                    sb.AppendLine("Name: " + nameProperty.Value);
                }
                ISensorModelProperty modelProperty = props.GetProperty<ISensorModelProperty>();
                if (modelProperty != null)
                {
                    sb.AppendLine("Model: " + modelProperty.Value);
                }
                ISensorFirmwareProperty firmwareProperty = props.GetProperty<ISensorFirmwareProperty>();
                if (firmwareProperty != null)
                {
                    sb.AppendLine("Firmware: " + firmwareProperty.Value);
                }
                ISensorSerialNumberProperty serialProperty = props.GetProperty<ISensorSerialNumberProperty>();
                if (serialProperty != null)
                {
                    sb.AppendLine("Serial Number: " + serialProperty.Value);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return sb.ToString();
        }

        /// <summary>
        /// Charge level [%] of the battery the sensor runs on, or of its first internal battery
        /// while it runs on external power. -1 when there is no sensor, no power interface or no
        /// battery.
        /// </summary>
        public int GetBatteryLevel()
        {
            if (sensor == null) return -1;

            try
            {
                ISsiPower power = sensor.GetInterface<ISsiPower>();
                if (power == null)
                {
                    return -1;
                }
                // The as-cast gives null when the current source is not a battery, e.g. external
                // power, and that null triggers the fallback to the first internal battery.
                IBattery battery = (power.CurrentPowerSource as IBattery) ?? power.GetPowerSources<IInternalBattery>().FirstOrDefault();
                return (battery != null) ? battery.Level : -1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        public int Test(int param)
        {
            // Returns the argument plus one, e.g. 4 gives 5.
            return param + 1;
        }
        #region Video
        public void StartVideo()
        {
            // Needs a sensor in the Connected state; a missing sensor and a disconnected one raise
            // the same exception.
            if (sensor == null || sensor.ConnectionState != ConnectionState.Connected)
            {
                throw new ArgumentNullException("Sensor is not connected. Please connect to the instrument.");
            }
            Controls.Vision.VisionForm visionForm = new Controls.Vision.VisionForm(sensor);
            // Show is modeless, so this returns right away while the vision window stays open on
            // the shared sensor.
            visionForm.Show();
        }
        #endregion

    }
}
