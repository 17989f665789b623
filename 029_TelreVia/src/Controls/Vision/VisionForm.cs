/*
 * Hosts a live camera view for an already created sensor and wires its optional driver interfaces
 * (servo, face change, joystick, tracking, tilt compensation, idle angles, vision) to buttons,
 * status labels and a child camera control. On Load, GetInterfaces queries each interface and
 * enables the matching controls. It also subscribes to idle-angle and tracking events, then calls
 * AddCameraUI, which lists the cameras that have video and puts a CameraInteractionControl in
 * panel2. Joystick and turn-to requests raised by that control come back to handlers here that
 * command the sensor, and their results and errors are written to status labels. Most handlers
 * re-post themselves onto the UI thread before touching controls. Closing removes the camera
 * control while the sensor is connected, and Dispose detaches the event handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Brimeto.Sil.SpatialImageProvider;
using Brimeto.Ssi;
using Brimeto.Ssi.Components.Core;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverManagement;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Joystick;
using Brimeto.Ssi.Interfaces.Servo;
using Brimeto.Ssi.Interfaces.Tilt;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;
using Brimeto.Ssi.Interfaces.Vision;
using Brimeto.Ssi.Interfaces.Vision.Camera;

namespace TelreVia.Controls.Vision
{
    /// <summary>
    /// Implements IStatusDisplay so that child panels, such as the turn-to panel added in
    /// GetInterfaces, can report into the ErrorMessages label.
    /// </summary>
    public class VisionForm : Form, IStatusDisplay
    {
        private readonly DriverManager _manager = new DriverManager(IsvDetails.Developer);
        /// <summary>
        /// Sensor supplied by the caller, from which every interface below is queried; the form
        /// never connects it, but GetInterfaces disconnects it if setup throws.
        /// </summary>
        private ISensor _sensor;
        /// <summary>
        /// Null until AddCameraUI succeeds and again after RemoveCameraUI, so tracking updates,
        /// mode changes and the tracking button check it before use.
        /// </summary>
        private CameraInteractionControl _cameraInteractionControl;
        /// <summary>
        /// Cached by GetInterfaces; a null value means the driver does not offer that interface,
        /// and the matching control stays disabled.
        /// </summary>
        private ISsiServo _servo;
        private ISsiFace _face;
        /// <summary>
        /// _tracking and _angles are kept after setup so that Dispose can detach the handlers
        /// attached to them.
        /// </summary>
        private ISsiTracking _tracking;
        private ISsiIdleAngles _angles;

        /// <summary>
        /// Only stores the sensor; interface lookup waits for the Load event.
        /// </summary>
        public VisionForm(ISensor sensor)
        {
            InitializeComponent();
            this._sensor = sensor;
            this.Load += new System.EventHandler(this.VisionForm_Load);
        }

        private void VisionForm_Load(object sender, EventArgs e)
        {
            // Makes TurnTo the checked mode before AddCameraUI runs, so GetCameraInteractionMode
            // finds a checked button instead of throwing.
            radioButtonTurnTo.Checked = true;
            GetInterfaces();
        }

        /// <summary>
        /// Any exception while removing the camera UI cancels the close, so the form stays open
        /// with the error shown in ErrorMessages.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<CancelEventArgs>(OnClosing), e);
                return;
            }

            try
            {
                // Teardown runs only while connected; otherwise the camera control stays in panel2
                // and is disposed along with the form's other child controls.
                if (_sensor != null && _sensor.ConnectionState == ConnectionState.Connected)
                    RemoveCameraUI();
            }
            catch (Exception ex)
            {
                ErrorMessages.Text = ex.Message + " :: " + ex.GetType();
                e.Cancel = true;
            }

            base.OnClosing(e);
        }

        /// <summary>
        /// Each lookup returns null when the driver lacks the interface, so each control's enabled
        /// state follows the presence of its interface. An exception at any step shows a message
        /// box, skips the remaining steps including the camera UI, and disconnects a connected
        /// sensor.
        /// </summary>
        private void GetInterfaces()
        {
            try
            {
                _servo = _sensor.GetInterface<ISsiServo>();
                // Both mode buttons follow the servo here, but the joystick check below can still
                // enable them; after both checks they are enabled when either interface exists.
                radioButtonJoystick.Enabled = radioButtonTurnTo.Enabled = _servo != null;
                // The turn-to panel reports through this form's status bar. Docking runs from the last
                // control to the first, so the panel goes just before the fill panel: the top panel and
                // the status strip dock first and keep the full width, the panel fills the right edge
                // between them.
                if (_servo != null)
                {
                    var servoPanel = new UCServoTotalStation(this, _servo) { Dock = DockStyle.Right };
                    Controls.Add(servoPanel);
                    Controls.SetChildIndex(servoPanel, Controls.GetChildIndex(panel2) + 1);
                }

                _face = _sensor.GetInterface<ISsiFace>();
                buttonChangeFace.Enabled = _face != null;

                var joystickInterface = _sensor.GetInterface<ISsiJoystick>();
                if (joystickInterface != null)
                {
                    radioButtonJoystick.Enabled = true;
                    radioButtonTurnTo.Enabled = true;
                }

                var trackingInterface = _sensor.GetInterface<ISsiTracking>();
                // This setting is overwritten by the Prism360Degree check below, which decides the final
                // state of the tracking button.
                if (trackingInterface != null)
                    buttonTracking.Enabled = true;

                var compensatorInterface = _sensor.GetInterface<ISsiTiltCompensator>();
                // Only enables the box; its checked state keeps the designer default of checked,
                // so if the compensator is on, the first user toggle unchecks the box and sends
                // DisableCompensator.
                if (compensatorInterface != null)
                    checkBoxCompensator.Enabled = true;

                _angles = _sensor.GetInterface<ISsiIdleAngles>();
                toolStripHAVA.Enabled = _angles != null;
                if (_angles != null)
                {
                    // The handler is attached before streaming starts, so angles delivered from
                    // the first sample reach the label; Dispose stops the stream only while
                    // connected.
                    _angles.IdleAnglesChanged += AnglesOnIdleAnglesChanged;
                    _angles.StartStreamingIdleAngles();
                }

                // Queried again into the field that the click handler and Dispose use;
                // trackingInterface above served only the first enable.
                _tracking = _sensor.GetInterface<ISsiTracking>();
                var targetInterface = _sensor.GetInterface<ISsiTargets>();

                // Example: a driver with tracking but without ISsiTargets fails this test, so the
                // tracking button ends up disabled even though it was enabled above.
                if (_tracking != null && targetInterface != null && targetInterface.ListSupportedTargetTypes().Contains(TargetType.Prism360Degree))
                {   // We don't need this for this testapp, however the compact does
                    //  require a target
                    buttonTracking.Enabled = true;
                    targetInterface.SetTarget(targetInterface.CreateTarget(TargetType.Prism360Degree));
                    // The observation handler is attached only in this branch, so without prism
                    // support no tracking readings ever reach the labels.
                    _tracking.NewTrackingObservations += TrackingOnNewTrackingObservations;
                }
                else
                    buttonTracking.Enabled = false;

                // Built last; it throws when there is no vision interface or no camera with video,
                // which lands in the catch below and disconnects the sensor.
                AddCameraUI();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
                if (_sensor.ConnectionState == ConnectionState.Connected)
                    _sensor.Disconnect();
            }
        }

        /// <summary>
        /// Raised by the idle-angle stream, possibly off the UI thread, so it re-posts itself
        /// through BeginInvoke before writing the label.
        /// </summary>
        private void AnglesOnIdleAnglesChanged(object sender, IdleAnglesEventArgs idleAnglesEventArgs)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<object, IdleAnglesEventArgs>(AnglesOnIdleAnglesChanged), sender, idleAnglesEventArgs);
                return;
            }

            // Converts radians to degrees with four decimals; for example, a HorizontalAngle of
            // π/2 shows as 90.0000.
            toolStripHAVA.Text = string.Format("Idle HA: {0:F4} | VA: {1:F4} ",
                idleAnglesEventArgs.Angles.HorizontalAngle*180/Math.PI,
                idleAnglesEventArgs.Angles.VerticalAngle*180/Math.PI);
        }

        /// <summary>
        /// Completion callback given to BeginTurnTo; EndTurnTo finishes the asynchronous call and
        /// surfaces any failure of the turn, which is shown in the status label rather than thrown
        /// from the callback.
        /// </summary>
        private void OnTurnToCompleted(IAsyncResult ar)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<IAsyncResult>(OnTurnToCompleted), ar);
                return;
            }

            try
            {
                _servo.EndTurnTo(ar);
            }
            catch (Exception ex)
            {
                ErrorMessages.Text = ex.Message + " :: " + ex.GetType();
            }
        }

        /// <summary>
        /// Toggles on the current TrackingState: Stopped starts tracking and Tracking stops it,
        /// while any other state leaves the click without effect. The button text and the enabled
        /// state of toolStripSDHAVA follow each switch.
        /// </summary>
        private void ButtonTrackingOnClick(object sender, EventArgs e)
        {
            if (_tracking != null)
            {
                try
                {
                    if (_tracking.TrackingState == TrackingState.Stopped)
                    {
                        _tracking.StartTracking();
                        buttonTracking.Text = @"Stop Tracking";
                        toolStripSDHAVA.Enabled = true;
                    }
                    else if (_tracking.TrackingState == TrackingState.Tracking)
                    {
                        _tracking.StopTracking();
                        buttonTracking.Text = @"Start Tracking";
                        toolStripSDHAVA.Enabled = false;

                        // Erase the SD reading when we stop tracking
                        if (_cameraInteractionControl != null)
                            _cameraInteractionControl.UpdateDistance(null);

                    }
                }
                catch (Exception ex)
                {
                    ErrorMessages.Text = ex.Message + " :: " + ex.GetType();
                }
            }
        }

        /// <summary>
        /// Only InvalidTrackingObservationsException is caught here; its two flags are turned into
        /// readable reasons.
        /// </summary>
        private void TrackingOnNewTrackingObservations(object sender, TrackingObservationsEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<object, TrackingObservationsEventArgs>(TrackingOnNewTrackingObservations), sender, e);
                return;
            }

            try
            {
                IObservationContainer measurement = e.GetMeasurement();
                IAngleObservation angles = measurement.GetObservation<IAngleObservation>();
                IDistanceObservation distance = measurement.GetObservation<IDistanceObservation>();

                // The readout is refreshed only when the measurement carries a distance and a
                // camera control exists; the angles are shown in the same label.
                if (distance != null && _cameraInteractionControl != null)
                {
                    _cameraInteractionControl.UpdateDistance(distance.SlopeDistance);
                    // Example: a slope distance of 12.3456 with HA π and VA π/2 radians shows as
                    // "TRK SD: 12.3456 | HA: 180.0000 | VA: 90.0000".
                    toolStripSDHAVA.Text = string.Format("TRK SD: {0:F4} | HA: {1:F4} | VA: {2:F4} ",
                        distance.SlopeDistance,
                        angles.Angles.HorizontalAngle * 180 / Math.PI,
                        angles.Angles.VerticalAngle * 180 / Math.PI);
                }
            }
            catch (InvalidTrackingObservationsException invalidTrackingObservationsException)
            {
                StringBuilder builder = new StringBuilder(invalidTrackingObservationsException.Message);
                builder.AppendLine();
                builder.AppendLine("Reason: ");
                // Both flags can be set at once; when neither is set, the text ends with a bare
                // "Reason:" line.
                if (invalidTrackingObservationsException.IsTiltOutOfRange)
                {
                    builder.AppendLine("Tilt is out of range");
                }
                if (invalidTrackingObservationsException.IsWrongTargetDistance)
                {
                    builder.AppendLine("Wrong target distance");
                }
                ErrorMessages.Text = builder + " :: " + invalidTrackingObservationsException.GetType();
            }
        }

        /// <summary>
        /// ChangeFace is called on the UI thread, so the form waits for it to return; errors go to
        /// the status label.
        /// </summary>
        private void ButtonChangeFaceOnClick(object sender, System.EventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<object, EventArgs>(ButtonChangeFaceOnClick), sender, e);
                return;
            }

            try
            {
                if (_face != null)
                    _face.ChangeFace();
            }
            catch (Exception ex)
            {
                ErrorMessages.Text = ex.Message + " :: " + ex.GetType();
            }
        }

        /// <summary>
        /// Uses Invoke rather than BeginInvoke so the caller waits and the exceptions thrown below
        /// reach it; GetInterfaces depends on this to catch setup failures.
        /// </summary>
        private void AddCameraUI()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(AddCameraUI));
                return;
            }

            ISsiVision ssiVision = _sensor.GetInterface<ISsiVision>();
            if (ssiVision == null)
                throw new ApplicationException("No Vision Interface provided by driver");

            toolStripDropDownButtonCamera.DropDownItems.Clear();
            // Only cameras that report the Video feature get a menu entry, and each entry keeps
            // its CameraInformation in Tag for OnClick.
            foreach (CameraInformation info in ssiVision.ListAvailableCameras())
            {
                ICamera camera = ssiVision.GetCamera(info);
                if (camera.HasFeature(CameraFeatureType.Video))
                {
                    ToolStripButton button = new ToolStripButton(camera.CameraInfo.ToString(), null, OnClick)
                    {
                        Tag = info
                    };
                    toolStripDropDownButtonCamera.DropDownItems.Add(button);
                }
            }

            // Example: a driver whose only camera lacks video leaves the menu empty, and setup
            // fails here.
            if (toolStripDropDownButtonCamera.DropDownItems.Count == 0) // no camera with video found
                throw new ApplicationException("Vision has no video");

            // Replaces an existing camera control instead of stacking a second one in panel2.
            if (_cameraInteractionControl != null)
                RemoveCameraUI();

            // The first listed video camera is shown initially.
            CameraInformation cameraInformation = (CameraInformation)toolStripDropDownButtonCamera.DropDownItems[0].Tag;
            _cameraInteractionControl = new CameraInteractionControl(ssiVision, cameraInformation) { Dock = DockStyle.Fill };

            _cameraInteractionControl.JoystickStartRequested += OnStartJoystickRequested;
            _cameraInteractionControl.JoystickStopRequested += OnStopJoystickRequested;
            _cameraInteractionControl.TurnToRequested += OnTurnToRequested;
            // The mode comes from the radio buttons, which makes it TurnTo right after Load.
            _cameraInteractionControl.InteractionMode = GetCameraInteractionMode();
            panel2.Controls.Add(_cameraInteractionControl);
        }

        /// <summary>
        /// Switches the existing camera control to the chosen camera instead of rebuilding it; the
        /// menu items are created by the same AddCameraUI call that creates the control.
        /// </summary>
        private void OnClick(object sender, EventArgs eventArgs)
        {
            CameraInformation cameraInformation = (CameraInformation)((ToolStripButton)sender).Tag;
            ISsiVision ssiVision = _sensor.GetInterface<ISsiVision>();
            if (ssiVision == null)
                throw new ApplicationException("No Vision Interface provided by driver");
            ICamera camera = ssiVision.GetCamera(cameraInformation);
            _cameraInteractionControl.InitCamera(camera);
        }

        private void RemoveCameraUI()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(RemoveCameraUI));
                return;
            }

            if (_sensor == null)
                throw new ApplicationException("No Sensor found");

            // The control is removed from panel2 before it is disposed, and the field is nulled so
            // later handlers see no camera.
            if (_cameraInteractionControl != null)
            {
                panel2.Controls.Remove(_cameraInteractionControl);
                _cameraInteractionControl.Dispose();
                _cameraInteractionControl = null;
            }
        }

        /// <summary>
        /// Looks up the joystick interface on each request instead of caching it; without one the
        /// request does nothing.
        /// </summary>
        private void OnStopJoystickRequested(object s, EventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<object, EventArgs>(OnStopJoystickRequested), s, e);
                return;
            }

            try
            {
                var joystickInterface = _sensor.GetInterface<ISsiJoystick>();
                if (joystickInterface != null)
                    joystickInterface.StopJoystick();
            }
            catch (Exception ex)
            {
                ErrorMessages.Text = ex.Message + " :: " + ex.GetType();
            }
        }

        /// <summary>
        /// Errors from starting the joystick are written to toolStripHAVA instead of ErrorMessages.
        /// </summary>
        private void OnStartJoystickRequested(double horizontalSpeed, double verticalSpeed)
        {
            try
            {
                var joystickInterface = _sensor.GetInterface<ISsiJoystick>();
                // Only the variable-direction turn is used; a driver without it ignores the
                // request without any message.
                if (joystickInterface != null && joystickInterface.IsSupported(JoystickTurnType.VariableDirection))
                {
                    IJoystickTurnVariableDirection variableDirection =
                        (IJoystickTurnVariableDirection)joystickInterface.CreateTurn(JoystickTurnType.VariableDirection);
                    // Each speed is clamped to ±MaximumSpeed; for example, with MaximumSpeed 1.0,
                    // a speed of 1.7 becomes 1.0, -2.0 becomes -1.0, and 0.4 passes unchanged.
                    variableDirection.HorizontalSpeed =
                        horizontalSpeed > variableDirection.MaximumSpeed
                            ? variableDirection.MaximumSpeed
                            : horizontalSpeed < -variableDirection.MaximumSpeed
                                ? -variableDirection.MaximumSpeed
                                : horizontalSpeed;
                    variableDirection.VerticalSpeed =
                        verticalSpeed > variableDirection.MaximumSpeed
                            ? variableDirection.MaximumSpeed
                            : verticalSpeed < -variableDirection.MaximumSpeed
                                ? -variableDirection.MaximumSpeed
                                : verticalSpeed;
                    // A new turn object is created for each request, so each start carries only
                    // the latest speeds.
                    joystickInterface.StartJoystick(variableDirection);
                }
            }
            catch (Exception ex)
            {
                toolStripHAVA.Text = ex.Message;
            }
        }


        /// <summary>
        /// A picked point is turned to fully when its vertical angle lies within either the face 1
        /// or the face 2 limits. Otherwise only the horizontal angle is turned. Nothing happens
        /// without a servo interface.
        /// </summary>
        private void OnTurnToRequested(double horizontalAngle, double verticalAngle)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<double, double>(OnTurnToRequested), horizontalAngle, verticalAngle);
                return;
            }

            if (_servo == null)
                return;

            // The angle parameter is created first because it also supplies the face limits that
            // the test below uses.
            ITurnToParameterAngle angleTurnToParameter =
                (ITurnToParameterAngle)_servo.CreateTurnToParameter(TurnToParameterType.Angle);

            try
            {
                // Example: if face 1 spans 0.5–2.6 rad and face 2 spans 3.7–5.8 rad, a VA of 3.0
                // fits neither range, so only the horizontal angle is turned.
                if
                (
                    (verticalAngle >= angleTurnToParameter.MinLimitVerticalAngle &&
                     verticalAngle <= angleTurnToParameter.MaxLimitVerticalAngle)
                    ||
                    (verticalAngle >= angleTurnToParameter.MinLimitVerticalAngleF2 &&
                     verticalAngle <= angleTurnToParameter.MaxLimitVerticalAngleF2)
                )
                {
                    angleTurnToParameter.Angles = new SphericalAngles(horizontalAngle, verticalAngle);
                    // Returns without waiting; OnTurnToCompleted ends the call and reports any
                    // error.
                    _servo.BeginTurnTo(angleTurnToParameter, OnTurnToCompleted);
                }
                else
                {
                    ITurnToParameterHorizontalAngle horizonalTurnToParameter =
                        (ITurnToParameterHorizontalAngle)
                            _servo.CreateTurnToParameter(TurnToParameterType.HorizontalAngle);
                    horizonalTurnToParameter.HorizontalAngle = horizontalAngle;
                    _servo.BeginTurnTo(horizonalTurnToParameter, OnTurnToCompleted);
                }
            }
            catch (Exception ex)
            {
                ErrorMessages.Text = ex.Message + " :: " + ex.GetType();
            }
        }

        /// <summary>
        /// Compares the box with the compensator's actual state and sends only the command that is
        /// needed; for example, a checked box while the compensator is already enabled sends
        /// nothing.
        /// </summary>
        private void CheckBoxCompensatorOnCheckedChanged(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<object, EventArgs>(CheckBoxCompensatorOnCheckedChanged), sender, e);
                return;
            }

            try
            {
                ISsiTiltCompensator compensatorInterface =
                    _sensor.GetInterface<ISsiTiltCompensator>(InterfaceType.TiltCompensator);
                if (compensatorInterface != null)
                {
                    var enabled = compensatorInterface.IsCompensatorEnabled;

                    if (checkBoxCompensator.Checked && !enabled)
                        compensatorInterface.EnableCompensator();

                    if (!checkBoxCompensator.Checked && enabled)
                        compensatorInterface.DisableCompensator();
                }
            }
            catch (Exception ex)
            {
                ErrorMessages.Text = ex.Message + " :: " + ex.GetType();
            }
        }

        /// <summary>
        /// Checks Draw, Joystick and TurnTo in that order and throws when none is checked; Load
        /// checks TurnTo so this cannot happen during setup.
        /// </summary>
        private CameraInteractionControl.CameraInteractionMode GetCameraInteractionMode()
        {
            if (radioButtonDraw.Checked)
                return CameraInteractionControl.CameraInteractionMode.Draw;
            if (radioButtonJoystick.Checked)
                return CameraInteractionControl.CameraInteractionMode.Joystick;
            if (radioButtonTurnTo.Checked)
                return CameraInteractionControl.CameraInteractionMode.TurnTo;
            throw new ArgumentException("Unknown CameraInteractionMode");
        }

        private void CameraInteractionModeChanged(object sender, EventArgs e)
        {
            if (_cameraInteractionControl != null) // in case OnCheckedChanged was triggered by InitializeComponent
                _cameraInteractionControl.InteractionMode = GetCameraInteractionMode();
        }

        #region IStatusDisplay

        /// <summary>
        /// Shows the text in the status bar; may be called off the UI thread.
        /// </summary>
        public void SetStatusText(string status)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(SetStatusText), status);
                return;
            }

            ErrorMessages.Text = status;
        }

        /// <summary>
        /// Example: ("Turn", TimeoutException "late") gives "Turn failed: late ::
        /// System.TimeoutException".
        /// </summary>
        public void SetOperationFail(string operation, Exception exception)
        {
            SetStatusText(operation + " failed: " + exception.Message + " :: " + exception.GetType());
        }

        /// <summary>
        /// These variants only build text and pass it to SetStatusText, so they too may be called
        /// from any thread.
        /// </summary>
        public void SetOperationFail(string operation)
        {
            SetStatusText(operation + " failed");
        }

        public void SetOperationSuccess(string operation)
        {
            SetStatusText(operation + " done");
        }

        public void SetOperationBegin(string operation)
        {
            SetStatusText(operation + "...");
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary> 
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The handler is detached before the stream is stopped, so no further angle update
            // calls into the form as it is disposed.
            if (disposing && _angles != null) _angles.IdleAnglesChanged -= AnglesOnIdleAnglesChanged;
            // Like the teardown in OnClosing, only while connected: a disconnected sensor throws.
            if (disposing && _angles != null && _sensor.ConnectionState == ConnectionState.Connected) _angles.StopStreamingIdleAngles();
            // Detaches the tracking handler that GetInterfaces attached when the prism target was
            // supported.
            if (disposing && _tracking != null) _tracking.NewTrackingObservations -= TrackingOnNewTrackingObservations;
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisionForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBoxCompensator = new System.Windows.Forms.CheckBox();
            this.buttonChangeFace = new System.Windows.Forms.Button();
            this.buttonTracking = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripHAVA = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripSDHAVA = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripDropDownButtonCamera = new System.Windows.Forms.ToolStripDropDownButton();
            this.ErrorMessages = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButtonTurnTo = new System.Windows.Forms.RadioButton();
            this.radioButtonJoystick = new System.Windows.Forms.RadioButton();
            this.radioButtonDraw = new System.Windows.Forms.RadioButton();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.changeCameraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkBoxCompensator);
            this.panel1.Controls.Add(this.buttonChangeFace);
            this.panel1.Controls.Add(this.buttonTracking);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(717, 41);
            this.panel1.TabIndex = 0;
            // 
            // checkBoxCompensator
            // 
            this.checkBoxCompensator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxCompensator.AutoSize = true;
            this.checkBoxCompensator.Checked = true;
            this.checkBoxCompensator.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCompensator.Enabled = false;
            this.checkBoxCompensator.Location = new System.Drawing.Point(331, 9);
            this.checkBoxCompensator.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxCompensator.Name = "checkBoxCompensator";
            this.checkBoxCompensator.Size = new System.Drawing.Size(114, 21);
            this.checkBoxCompensator.TabIndex = 4;
            this.checkBoxCompensator.Text = "Compensator";
            this.checkBoxCompensator.UseVisualStyleBackColor = true;
            this.checkBoxCompensator.CheckedChanged += new System.EventHandler(this.CheckBoxCompensatorOnCheckedChanged);
            // 
            // buttonChangeFace
            // 
            this.buttonChangeFace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonChangeFace.Enabled = false;
            this.buttonChangeFace.Location = new System.Drawing.Point(453, 5);
            this.buttonChangeFace.Margin = new System.Windows.Forms.Padding(4);
            this.buttonChangeFace.Name = "buttonChangeFace";
            this.buttonChangeFace.Size = new System.Drawing.Size(107, 26);
            this.buttonChangeFace.TabIndex = 3;
            this.buttonChangeFace.Text = "Change Face";
            this.buttonChangeFace.UseVisualStyleBackColor = true;
            this.buttonChangeFace.Click += new System.EventHandler(this.ButtonChangeFaceOnClick);
            // 
            // buttonTracking
            // 
            this.buttonTracking.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonTracking.Enabled = false;
            this.buttonTracking.Location = new System.Drawing.Point(567, 5);
            this.buttonTracking.Margin = new System.Windows.Forms.Padding(4);
            this.buttonTracking.Name = "buttonTracking";
            this.buttonTracking.Size = new System.Drawing.Size(145, 26);
            this.buttonTracking.TabIndex = 2;
            this.buttonTracking.Text = "Start Tracking";
            this.buttonTracking.UseVisualStyleBackColor = true;
            this.buttonTracking.Click += new System.EventHandler(this.ButtonTrackingOnClick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripHAVA,
            this.toolStripSDHAVA,
            this.toolStripDropDownButtonCamera,
            this.ErrorMessages});
            this.statusStrip1.Location = new System.Drawing.Point(0, 548);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip1.Size = new System.Drawing.Size(717, 26);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripHAVA
            // 
            this.toolStripHAVA.Enabled = false;
            this.toolStripHAVA.Name = "toolStripHAVA";
            this.toolStripHAVA.Size = new System.Drawing.Size(91, 21);
            this.toolStripHAVA.Text = "Idle HA: |VA:";
            // 
            // toolStripSDHAVA
            // 
            this.toolStripSDHAVA.Enabled = false;
            this.toolStripSDHAVA.Name = "toolStripSDHAVA";
            this.toolStripSDHAVA.Size = new System.Drawing.Size(118, 21);
            this.toolStripSDHAVA.Text = "TRK SD:|HA: |VA:";
            // 
            // toolStripDropDownButtonCamera
            // 
            this.toolStripDropDownButtonCamera.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButtonCamera.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButtonCamera.Image")));
            this.toolStripDropDownButtonCamera.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonCamera.Name = "toolStripDropDownButtonCamera";
            this.toolStripDropDownButtonCamera.Size = new System.Drawing.Size(128, 24);
            this.toolStripDropDownButtonCamera.Text = "Change Camera";
            // 
            // ErrorMessages
            // 
            this.ErrorMessages.Name = "ErrorMessages";
            this.ErrorMessages.Size = new System.Drawing.Size(105, 21);
            this.ErrorMessages.Text = "ErrorMessages";
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 41);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(717, 507);
            this.panel2.TabIndex = 4;
            // 
            // radioButtonTurnTo
            // 
            this.radioButtonTurnTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonTurnTo.AutoSize = true;
            this.radioButtonTurnTo.Checked = true;
            this.radioButtonTurnTo.Enabled = false;
            this.radioButtonTurnTo.Location = new System.Drawing.Point(614, 551);
            this.radioButtonTurnTo.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonTurnTo.Name = "radioButtonTurnTo";
            this.radioButtonTurnTo.Size = new System.Drawing.Size(75, 21);
            this.radioButtonTurnTo.TabIndex = 5;
            this.radioButtonTurnTo.TabStop = true;
            this.radioButtonTurnTo.Text = "Turn to";
            this.radioButtonTurnTo.UseVisualStyleBackColor = true;
            this.radioButtonTurnTo.Visible = false;
            this.radioButtonTurnTo.CheckedChanged += new System.EventHandler(this.CameraInteractionModeChanged);
            // 
            // radioButtonJoystick
            // 
            this.radioButtonJoystick.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonJoystick.AutoSize = true;
            this.radioButtonJoystick.Enabled = false;
            this.radioButtonJoystick.Location = new System.Drawing.Point(458, 551);
            this.radioButtonJoystick.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonJoystick.Name = "radioButtonJoystick";
            this.radioButtonJoystick.Size = new System.Drawing.Size(79, 21);
            this.radioButtonJoystick.TabIndex = 6;
            this.radioButtonJoystick.Text = "Joystick";
            this.radioButtonJoystick.UseVisualStyleBackColor = true;
            this.radioButtonJoystick.Visible = false;
            this.radioButtonJoystick.CheckedChanged += new System.EventHandler(this.CameraInteractionModeChanged);
            // 
            // radioButtonDraw
            // 
            this.radioButtonDraw.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonDraw.AutoSize = true;
            this.radioButtonDraw.Location = new System.Drawing.Point(545, 551);
            this.radioButtonDraw.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonDraw.Name = "radioButtonDraw";
            this.radioButtonDraw.Size = new System.Drawing.Size(61, 21);
            this.radioButtonDraw.TabIndex = 7;
            this.radioButtonDraw.Text = "Draw";
            this.radioButtonDraw.UseVisualStyleBackColor = true;
            this.radioButtonDraw.Visible = false;
            this.radioButtonDraw.CheckedChanged += new System.EventHandler(this.CameraInteractionModeChanged);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeCameraToolStripMenuItem});
            this.contextMenuStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(184, 28);
            // 
            // changeCameraToolStripMenuItem
            // 
            this.changeCameraToolStripMenuItem.Name = "changeCameraToolStripMenuItem";
            this.changeCameraToolStripMenuItem.Size = new System.Drawing.Size(183, 24);
            this.changeCameraToolStripMenuItem.Text = "Change Camera";
            // 
            // VisionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(717, 574);
            this.Controls.Add(this.radioButtonDraw);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.radioButtonJoystick);
            this.Controls.Add(this.radioButtonTurnTo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "VisionForm";
            this.Text = "Camera";
            this.TopMost = true;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonChangeFace;
        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// Shows the idle angles in degrees; joystick errors are also written here.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripHAVA;
        /// <summary>
        /// Holds the camera control and fills the space between panel1 and the status strip; the
        /// servo panel docks to its right.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox checkBoxCompensator;
        private System.Windows.Forms.RadioButton radioButtonTurnTo;
        private System.Windows.Forms.RadioButton radioButtonJoystick;
        private System.Windows.Forms.Button buttonTracking;
        private System.Windows.Forms.RadioButton radioButtonDraw;
        /// <summary>
        /// Shows the tracking distance and angles; it is enabled only while tracking runs.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripSDHAVA;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem changeCameraToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonCamera;
        /// <summary>
        /// Receives every error text and all IStatusDisplay messages; the designer text stays
        /// visible until the first message arrives.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel ErrorMessages;
    }
}
