using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.Licensing;
using Brimeto.Ssi;
using Brimeto.Ssi.Components.Controls.Connection;
using Brimeto.Ssi.Components.Controls.Frame;
using Brimeto.Ssi.Components.Controls.Rtk;
using Brimeto.Ssi.Components.Controls.Vision;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverCommon.Interfaces.Utilities.Frame;
using Brimeto.Ssi.DriverManagement;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;
using Brimeto.Ssi.Interfaces.Vision;
using Brimeto.Ssi.Interfaces.Vision.Camera;

namespace ControlsExample
{
    /// <summary>
    /// Does what a program using the controls library does: loads the driver at the path given on
    /// the command line through the driver manager, connects its sensor and shows in one window the
    /// controls for the features the sensor offers, then the controls that need no sensor. Without a
    /// licence the driver manager refuses the driver, and the window says so.
    /// </summary>
    public static class Program
    {
        private static FlowLayoutPanel panel;

        [STAThread]
        public static void Main(string[] args)
        {
            // Exactly one argument, the driver path, is accepted; anything else prints usage and
            // exits.
            if (args.Length != 1)
            {
                Console.WriteLine("usage: ControlsExample <driver assembly path>");
                return;
            }

            // The panel is created before the try so that the catch and the sensorless controls
            // can add to it whatever happens to the driver.
            panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
            try
            {
                // Only LicenseException is caught below; any other failure while loading, creating
                // or connecting ends the program.
                ISensor sensor = new DriverManager(IsvDetails.Developer).LoadFrom(args[0]).CreateSensor();
                using (var dialog = new ConnectionSettingsDialog(sensor))
                {
                    // Cancelling the dialog exits without showing the window at all.
                    if (dialog.ShowDialog() != DialogResult.OK)
                        return;
                    // The sensor is connected before its controls are added, because those
                    // controls query its interfaces and features.
                    sensor.Connect(new ConnectionSettings(dialog.ConnectionType, dialog.ConnectionParameters));
                }
                AddSensorControls(sensor);
            }
            catch (LicenseException ex)
            {
                AddHeading("The licence refuses the driver (LicenseException): " + ex.Message);
            }

            // These controls need no sensor and are shown even when the licence refused the
            // driver.
            AddHeading("Frame over the driver-common frame classes");
            // Every type listed here is passed to CreateFrame, which has a case for each.
            panel.Controls.Add(new FrameControl(new[] { FrameType.Rectangular, FrameType.Polygonal, FrameType.Dome, FrameType.Ring, FrameType.Full }, CreateFrame));
            AddHeading("RTK features");
            AddRtkFeatureControl(new RtkFeatureXFillControl(), new RtkFeatureXFill());
            AddRtkFeatureControl(new RtkFeaturePPPControl(), new RtkFeaturePPP());
            AddRtkFeatureControl(new RtkFeatureUserIdControl(), new RtkFeatureUserIdentification());

            var form = new Form { Text = "Controls example", ClientSize = new Size(460, 700) };
            form.Controls.Add(panel);
            // Blocks until the window is closed.
            Application.Run(form);
        }

        /// <summary>
        /// Adds the frame control of a scanner's scan parameter, the capture-parameter controls of each
        /// camera feature and the RTK controls of a GNSS receiver's survey over its first link.
        /// </summary>
        private static void AddSensorControls(ISensor sensor)
        {
            if (sensor.IsSupported<ISsiScanner>())
            {
                IScanParameter scanParameter = sensor.GetInterface<ISsiScanner>().CreateScanParameter();
                AddHeading("Scan frame");
                panel.Controls.Add(new FrameControl(scanParameter.ListAllFrameTypes(), scanParameter.CreateScanFrame));
            }
            if (sensor.IsSupported<ISsiVision>())
            {
                ISsiVision vision = sensor.GetInterface<ISsiVision>();
                foreach (CameraInformation cameraInformation in vision.ListAvailableCameras())
                {
                    ICamera camera = vision.GetCamera(cameraInformation);
                    AddHeading("Capture parameters of the camera " + cameraInformation);
                    AddCaptureParameterControls(camera, CameraFeatureType.Image);
                    AddCaptureParameterControls(camera, CameraFeatureType.Panoramic);
                    AddCaptureParameterControls(camera, CameraFeatureType.Video);
                    AddCaptureParameterControls(camera, CameraFeatureType.Focus);
                }
            }
            if (sensor.IsSupported<ISsiRtkSurvey>())
            {
                ISsiRtkSurvey rtk = sensor.GetInterface<ISsiRtkSurvey>();
                // First throws when the receiver lists no link type; only the first link's
                // controls are shown.
                LinkParameterType link = rtk.ListSupportedLinkParameterTypes().First();
                AddHeading("RTK survey over " + link);
                panel.Controls.Add(RtkControlFactory.CreateLinkParameterControl(link, rtk));
                foreach (CorrectionDataSourceType source in rtk.ListSupportedCorrectionDataSourceTypes(link))
                {
                    panel.Controls.Add(RtkControlFactory.CreateCorrectionDataSourceControl(source, rtk));
                    foreach (RtkFeatureType feature in rtk.ListSupportedRtkFeatureTypes(source))
                        panel.Controls.Add(RtkControlFactory.CreateRtkFeatureControl(feature, rtk));
                }
            }
        }

        /// <summary>
        /// Adds nothing when the camera lacks the feature or returns null for it.
        /// </summary>
        private static void AddCaptureParameterControls<TFeature>(ICamera camera, CameraFeatureType<TFeature> type)
            where TFeature : class, ICameraFeature
        {
            if (!camera.HasFeature(type))
                return;
            TFeature feature = camera.GetFeature(type);
            if (feature == null)
                return;
            foreach (var parameterType in feature.ListSupportedCaptureParameterTypes())
                panel.Controls.Add(ParameterControlFactory.CreateCaptureParameterControl(parameterType, null, feature.CreateCaptureParameter));
        }

        /// <summary>
        /// Shows a new feature in its control, as the RTK control factory does for a feature the survey
        /// does not hold yet.
        /// </summary>
        private static void AddRtkFeatureControl(RtkFeatureControl control, IRtkFeature feature)
        {
            // The feature is set and marked created before UpdateValue, so the control shows this
            // feature's values.
            control.RtkFeature = feature;
            control.IsRtkFeatureCreated = true;
            control.UpdateValue();
            panel.Controls.Add(control);
        }

        private static IFrame CreateFrame(FrameType type)
        {
            switch (type)
            {
                case FrameType.Rectangular:
                    return new FrameRectangular(0, Math.PI);
                case FrameType.Polygonal:
                    // A new polygon holds no vertices, which the control cannot carry over.
                    return new FramePolygonal(0, Math.PI)
                    {
                        VertexList = new[] { new HaVaAngles(0, Math.PI / 4), new HaVaAngles(Math.PI / 2, Math.PI / 4), new HaVaAngles(Math.PI / 4, Math.PI / 2) }
                    };
                case FrameType.Dome:
                    return new FrameDome(0, Math.PI);
                case FrameType.Ring:
                    return new FrameRing(0, Math.PI);
                // Covers Full and any type added to the enum later.
                default:
                    return new FrameFull(0, Math.PI);
            }
        }

        private static void AddHeading(string text)
        {
            // A maximum height of 0 leaves the height unlimited, so long text wraps at 430 pixels
            // inside the 460-pixel client area and the label grows downward.
            panel.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(430, 0), Margin = new Padding(3, 9, 3, 3) });
        }
    }
}
