/*
 * Lets the user turn a servo instrument to a horizontal angle, a vertical angle or both, with
 * optional speed and slope distance, and cancel a turn. The constructor fills the type list from
 * the servo. Each selection then shows only the entry panels and feature panels the servo supports
 * for that type. Turn to builds a parameter and a feature sequence from the inputs and starts an
 * asynchronous turn, whose outcome is reported through the status display. Turn state updates
 * arrive by event from Load until Dispose and are marshalled onto the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Brimeto.Ssi;
using Brimeto.Ssi.Components.Core.Formats;
using Brimeto.Ssi.Interfaces.Servo;
using TelreVia.Controls.Vision;

namespace TelreVia.Controls
{
    class UCServoTotalStation : UserControl
    {
        private System.ComponentModel.IContainer components;

        private Label label1;
        private Label label2;
        private TextBox _tbHAngle;
        private TextBox _tbVAngle;
        private GroupBox groupBox1;
        private Button _btnTurnTo;
        /// <summary>
        /// One angle unit shared by all angle boxes for parsing, formatting and validation.
        /// </summary>
        private readonly UnitsAngle _angleDegrees = new UnitsAngle(AngleTypes.DegMinSec, 4);
        private ISsiServo _Interface;
        private ErrorProvider _ErrorProvider;
        private Panel panel5;
        private Panel _panelSlopeDistance;
        private Panel _panelVAngle;
        private Panel _panelHAngle;
        private TextBox _tbSlopeDistance;
        private readonly IStatusDisplay _Status;
        private ComboBox _cbTurnToParameterType;
        private Panel _panelSpeed;
        private TextBox _tbSpeed;
        private Button buttonCancelTurnTo;
        private CheckBox checkBoxSpeed;
        private CheckBox checkBoxSlopeDistance;
        private Label labelServoFocus;
        private Label labelTurnToState;
        private TextBox textBoxTurnToState;

        public UCServoTotalStation(IStatusDisplay statusDisplay, ISsiServo servo)
        {
            InitializeComponent();
            _Interface = servo;
            _Status = statusDisplay;

            // Setting SelectedIndex to 0 raises SelectedIndexChanged, so the panels are laid out
            // for the first type before the control is shown. With an empty list nothing is
            // selected.
            foreach (var turnToParameterType in servo.ListSupportedTurnToParameterTypes())
            {
                _cbTurnToParameterType.Items.Add(turnToParameterType);
            }
            if (_cbTurnToParameterType.Items.Count > 0)
                _cbTurnToParameterType.SelectedIndex = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Detaches the handler attached in Load so the servo keeps no reference to a
                // disposed control.
                _Interface.TurnToStateChanged -= OnTurnToStateChanged;
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void ButtonTurnToOnClick(object sender, EventArgs e)
        {
            // A null parameter means a parse or range error has already been shown in a message
            // box, so nothing is sent.
            var parameter = CreateParameterFromUI();
            if (parameter == null)
                return;

            // The sequence is built lazily with yield, so the speed and distance texts are parsed
            // only when something enumerates it, not in this method.
            var features = CreateFeaturesFromUI();

            _Status.SetOperationBegin("Turning instrument");
            // TurnToCompleted receives the result through the asynchronous callback and reports
            // success or failure.
            _Interface.BeginTurnTo(new TurnToSettings(parameter, features), TurnToCompleted);
        }
        private void UCServoTotalStationOnLoad(object sender, EventArgs e)
        {
            _Interface.TurnToStateChanged += OnTurnToStateChanged;
            textBoxTurnToState.Text = _Interface.TurnToState.ToString();

            if (_Interface != null)
            {
                // Defaults go through Format so each box starts in the same notation that its
                // Validating handler and the parsers accept. Speed starts disabled until its check
                // box is ticked.
                _tbHAngle.Text = _angleDegrees.Format(0.0);
                _tbVAngle.Text = _angleDegrees.Format(Math.PI / 2);
                _tbSlopeDistance.Text = Units.Distances.Format(3.0);
                _tbSpeed.Text = _angleDegrees.Format(0.1);
                _tbSpeed.Enabled = false;
            }
        }
        private void OnTurnToStateChanged(object state, TurnToStateChangedEventArgs e)
        {
            // The event may be raised off the UI thread, so Invoke reruns this handler on the
            // control's thread before the text box is touched.
            if (InvokeRequired)
            {
                Invoke(new Action<object, TurnToStateChangedEventArgs>(OnTurnToStateChanged), state, e);
                return;
            }
            textBoxTurnToState.Text = e.TurnToState.ToString();
        }
        private ITurnToParameter CreateParameterFromUI()
        {
            var type = (TurnToParameterType)_cbTurnToParameterType.SelectedItem;
            SphericalAngles angles;
            try
            {
                // Both boxes are parsed whatever the type, and hidden panels keep their text. For
                // a VerticalAngle turn, unparseable horizontal text still shows the error and
                // aborts the turn.
                var hz = _angleDegrees.Parse(_tbHAngle.Text);
                var v = _angleDegrees.Parse(_tbVAngle.Text);
                angles = new SphericalAngles(hz, v);
            }
            catch (FormatException e)
            {
                MessageBox.Show(e.Message, "Error while parsing parameter values.");
                return null;
            }
            var parameter = _Interface.CreateTurnToParameter(type);
            try
            {
                // Only the values the chosen type carries are copied. For example, HorizontalAngle
                // takes angles.HorizontalAngle and ignores the vertical box. Any other type is
                // returned with no values set.
                switch (parameter.Type)
                {
                    case TurnToParameterType.Angle:
                        var sph = (ITurnToParameterAngle)parameter;
                        sph.Angles = angles;
                        break;
                    case TurnToParameterType.HorizontalAngle:
                        var hzAngle = (ITurnToParameterHorizontalAngle)parameter;
                        hzAngle.HorizontalAngle = angles.HorizontalAngle;
                        break;
                    case TurnToParameterType.VerticalAngle:
                        var vAngle = (ITurnToParameterVerticalAngle)parameter;
                        vAngle.VerticalAngle = angles.VerticalAngle;
                        break;
                }
            }
            catch (ArgumentOutOfRangeException e)
            {
                // An out-of-range value rejected while being assigned is shown to the user, and no
                // parameter is returned.
                MessageBox.Show(e.Message, "Invalid Values");
                return null;
            }

            return parameter;
        }
        private IEnumerable<ITurnToFeature> CreateFeaturesFromUI()
        {
            // A feature is created only when its panel is visible and its check box is ticked. A
            // visible panel means the servo supports that feature for the selected type. A parse
            // failure here throws FormatException to whatever enumerates the sequence.
            if (_panelSpeed.Visible && checkBoxSpeed.Checked)
            {
                var speed = (ITurnToFeatureSpeed)_Interface.CreateTurnToFeature(TurnToFeatureType.Speed);
                speed.Speed = _angleDegrees.Parse(_tbSpeed.Text);
                yield return speed;
            }

            if (_panelSlopeDistance.Visible && checkBoxSlopeDistance.Checked)
            {
                var servoFocus = (ITurnToFeatureServoFocus) _Interface.CreateTurnToFeature(TurnToFeatureType.ServoFocus);
                servoFocus.SlopeDistance = Units.Distances.Parse(_tbSlopeDistance.Text);
                yield return servoFocus;
            }

        }

        /// <summary>
        /// Any exception from EndTurnTo goes to the status display instead of escaping the
        /// callback.
        /// </summary>
        private void TurnToCompleted(IAsyncResult ar)
        {
            try
            {
                _Interface.EndTurnTo(ar);
                _Status.SetOperationSuccess("Turn to");
            }
            catch (Exception exc)
            {
                _Status.SetOperationFail("Turn to", exc);
            }
        }
        private void CbTurnToParameterTypeOnSelectedIndexChanged(object sender, EventArgs e)
        {
            var type = (TurnToParameterType)_cbTurnToParameterType.SelectedItem;
            
            // Both angle panels are hidden first so that switching types never leaves a panel from
            // the previous type showing.
            _panelHAngle.Visible = false;
            _panelVAngle.Visible = false;
            switch (type)
            {
                case TurnToParameterType.HorizontalAngle:
                    _panelHAngle.Visible = true;
                    break;
                case TurnToParameterType.VerticalAngle:
                    _panelVAngle.Visible = true;
                    break;
                case TurnToParameterType.Angle:
                    _panelHAngle.Visible = true;
                    _panelVAngle.Visible = true;
                    break;
            }

            // Feature panels follow what the servo supports for this type, and their visibility
            // decides what CreateFeaturesFromUI may add.
            var features = _Interface.ListSupportedTurnToFeatureTypes(type).ToList();
            _panelSlopeDistance.Visible = features.Contains(TurnToFeatureType.ServoFocus);
            _panelSpeed.Visible = features.Contains(TurnToFeatureType.Speed);
        }
        private void ButtonCancelTurnToOnClick(object sender, EventArgs e)
        {
            _Status.SetOperationBegin("Cancel turn to");
            // Cancelling is asynchronous too. OnCancelTurnToCompleted reports its outcome the same
            // way TurnToCompleted does.
            _Interface.BeginCancelTurnTo(OnCancelTurnToCompleted);
        }
        private void OnCancelTurnToCompleted(IAsyncResult ar)
        {
            try
            {
                _Interface.EndCancelTurnTo(ar);
                _Status.SetOperationSuccess("Cancel turn to");
            }
            catch (Exception exc)
            {
                _Status.SetOperationFail("Cancel turn to", exc);
            }
        }
        private void CheckBoxServoFocusOnCheckedChanged(object sender, EventArgs e)
        {
            _tbSlopeDistance.Enabled = checkBoxSlopeDistance.Checked;
        }
        private void CheckBoxSpeedOnCheckedChanged(object sender, EventArgs e)
        {
            _tbSpeed.Enabled = checkBoxSpeed.Checked;
        }

        /// <summary>
        /// Normalises the text by parsing it and formatting it again in the given unit. Any earlier
        /// error is cleared first, so a corrected value removes the icon. On FormatException the
        /// text stays as typed and the message appears beside the box.
        /// </summary>
        private void TextBoxValidating(object sender, System.ComponentModel.CancelEventArgs e, Units unit)
        {
            if (sender is TextBox)
            {
                TextBox tb = (TextBox)sender;
                _ErrorProvider.SetIconAlignment(tb, ErrorIconAlignment.MiddleLeft);
                _ErrorProvider.SetError(tb, "");
                try
                {
                    if (unit is UnitsAngle)
                    {
                        UnitsAngle angleUnit = (UnitsAngle)unit;
                        tb.Text = angleUnit.Format(angleUnit.Parse(tb.Text));                        
                    }
                    if (unit is UnitsDistance)
                    {
                        UnitsDistance distanceUnit = (UnitsDistance)unit;
                        tb.Text = distanceUnit.Format(distanceUnit.Parse(tb.Text));
                    }
                }
                catch (FormatException x)
                {
                    _ErrorProvider.SetError(tb, x.Message);
                }
            }
        }
        private void TextBoxAngleValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBoxValidating(sender, e, _angleDegrees);
        }
        private void TextBoxSpeedValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Speed is validated as an angle, in the same unit as the angle boxes.
            TextBoxValidating(sender, e, _angleDegrees);
        }
        private void TextBoxDistanceValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Slope distance uses the shared distance unit, the same one CreateFeaturesFromUI
            // parses with.
            TextBoxValidating(sender, e, Units.Distances);
        }

        #region Designer
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            _tbHAngle = new System.Windows.Forms.TextBox();
            _tbVAngle = new System.Windows.Forms.TextBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            textBoxTurnToState = new System.Windows.Forms.TextBox();
            labelTurnToState = new System.Windows.Forms.Label();
            buttonCancelTurnTo = new System.Windows.Forms.Button();
            _cbTurnToParameterType = new System.Windows.Forms.ComboBox();
            panel5 = new System.Windows.Forms.Panel();
            _panelSpeed = new System.Windows.Forms.Panel();
            checkBoxSpeed = new System.Windows.Forms.CheckBox();
            _tbSpeed = new System.Windows.Forms.TextBox();
            _panelSlopeDistance = new System.Windows.Forms.Panel();
            checkBoxSlopeDistance = new System.Windows.Forms.CheckBox();
            _tbSlopeDistance = new System.Windows.Forms.TextBox();
            labelServoFocus = new System.Windows.Forms.Label();
            _panelVAngle = new System.Windows.Forms.Panel();
            _panelHAngle = new System.Windows.Forms.Panel();
            _btnTurnTo = new System.Windows.Forms.Button();
            _ErrorProvider = new System.Windows.Forms.ErrorProvider(components);
            groupBox1.SuspendLayout();
            panel5.SuspendLayout();
            _panelSpeed.SuspendLayout();
            _panelSlopeDistance.SuspendLayout();
            _panelVAngle.SuspendLayout();
            _panelHAngle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_ErrorProvider)).BeginInit();
            SuspendLayout();
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(7, 6);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(86, 13);
            label1.TabIndex = 1;
            label1.Text = "Horizontal angle:";
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(7, 6);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(74, 13);
            label2.TabIndex = 2;
            label2.Text = "Vertical angle:";
            //
            // _tbHAngle
            //
            _tbHAngle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            _tbHAngle.Location = new System.Drawing.Point(104, 3);
            _tbHAngle.Name = "_tbHAngle";
            _tbHAngle.Size = new System.Drawing.Size(128, 20);
            _tbHAngle.TabIndex = 3;
            _tbHAngle.Validating += TextBoxAngleValidating;
            //
            // _tbVAngle
            //
            _tbVAngle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            _tbVAngle.Location = new System.Drawing.Point(104, 3);
            _tbVAngle.Name = "_tbVAngle";
            _tbVAngle.Size = new System.Drawing.Size(128, 20);
            _tbVAngle.TabIndex = 4;
            _tbVAngle.Validating += TextBoxAngleValidating;
            //
            // groupBox1
            //
            groupBox1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            groupBox1.Controls.Add(textBoxTurnToState);
            groupBox1.Controls.Add(labelTurnToState);
            groupBox1.Controls.Add(buttonCancelTurnTo);
            groupBox1.Controls.Add(_cbTurnToParameterType);
            groupBox1.Controls.Add(panel5);
            groupBox1.Controls.Add(_btnTurnTo);
            groupBox1.Location = new System.Drawing.Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(344, 207);
            groupBox1.TabIndex = 5;
            groupBox1.TabStop = false;
            groupBox1.Text = "Turn to";
            //
            // textBoxTurnToState
            //
            textBoxTurnToState.Location = new System.Drawing.Point(250, 140);
            textBoxTurnToState.Name = "textBoxTurnToState";
            textBoxTurnToState.ReadOnly = true;
            textBoxTurnToState.Size = new System.Drawing.Size(88, 20);
            textBoxTurnToState.TabIndex = 14;
            //
            // labelTurnToState
            //
            labelTurnToState.AutoSize = true;
            labelTurnToState.Location = new System.Drawing.Point(250, 124);
            labelTurnToState.Name = "labelTurnToState";
            labelTurnToState.Size = new System.Drawing.Size(73, 13);
            labelTurnToState.TabIndex = 13;
            labelTurnToState.Text = "TurnTo State:";
            //
            // buttonCancelTurnTo
            //
            buttonCancelTurnTo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            buttonCancelTurnTo.Location = new System.Drawing.Point(247, 71);
            buttonCancelTurnTo.Name = "buttonCancelTurnTo";
            buttonCancelTurnTo.Size = new System.Drawing.Size(91, 46);
            buttonCancelTurnTo.TabIndex = 12;
            buttonCancelTurnTo.Text = "Cancel";
            buttonCancelTurnTo.UseVisualStyleBackColor = true;
            buttonCancelTurnTo.Click += ButtonCancelTurnToOnClick;
            //
            // _cbTurnToParameterType
            //
            _cbTurnToParameterType.DisplayMember = "Name";
            _cbTurnToParameterType.DropDownStyle = ComboBoxStyle.DropDownList;
            _cbTurnToParameterType.FormattingEnabled = true;
            _cbTurnToParameterType.Location = new System.Drawing.Point(9, 19);
            _cbTurnToParameterType.Name = "_cbTurnToParameterType";
            _cbTurnToParameterType.Size = new System.Drawing.Size(235, 21);
            _cbTurnToParameterType.TabIndex = 11;
            _cbTurnToParameterType.SelectedIndexChanged += CbTurnToParameterTypeOnSelectedIndexChanged;
            //
            // panel5
            //
            panel5.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panel5.Controls.Add(_panelSpeed);
            panel5.Controls.Add(_panelSlopeDistance);
            panel5.Controls.Add(_panelVAngle);
            panel5.Controls.Add(_panelHAngle);
            panel5.Location = new System.Drawing.Point(9, 46);
            panel5.MinimumSize = new System.Drawing.Size(235, 0);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(235, 157);
            panel5.TabIndex = 10;
            //
            // _panelSpeed
            //
            _panelSpeed.Controls.Add(checkBoxSpeed);
            _panelSpeed.Controls.Add(_tbSpeed);
            _panelSpeed.Dock = DockStyle.Top;
            _panelSpeed.Location = new System.Drawing.Point(0, 121);
            _panelSpeed.Name = "_panelSpeed";
            _panelSpeed.Size = new System.Drawing.Size(235, 30);
            _panelSpeed.TabIndex = 9;
            //
            // checkBoxSpeed
            //
            checkBoxSpeed.AutoSize = true;
            checkBoxSpeed.Location = new System.Drawing.Point(10, 7);
            checkBoxSpeed.Name = "checkBoxSpeed";
            checkBoxSpeed.Size = new System.Drawing.Size(60, 17);
            checkBoxSpeed.TabIndex = 15;
            checkBoxSpeed.Text = "Speed:";
            checkBoxSpeed.UseVisualStyleBackColor = true;
            checkBoxSpeed.CheckedChanged += CheckBoxSpeedOnCheckedChanged;
            //
            // _tbSpeed
            //
            _tbSpeed.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            _tbSpeed.Location = new System.Drawing.Point(123, 4);
            _tbSpeed.Name = "_tbSpeed";
            _tbSpeed.Size = new System.Drawing.Size(109, 20);
            _tbSpeed.TabIndex = 14;
            _tbSpeed.Validating += TextBoxSpeedValidating;
            //
            // _panelSlopeDistance
            //
            _panelSlopeDistance.Controls.Add(checkBoxSlopeDistance);
            _panelSlopeDistance.Controls.Add(_tbSlopeDistance);
            _panelSlopeDistance.Dock = DockStyle.Top;
            _panelSlopeDistance.Location = new System.Drawing.Point(0, 91);
            _panelSlopeDistance.Name = "_panelSlopeDistance";
            _panelSlopeDistance.Size = new System.Drawing.Size(235, 30);
            _panelSlopeDistance.TabIndex = 6;
            //
            // checkBoxSlopeDistance
            //
            checkBoxSlopeDistance.AutoSize = true;
            checkBoxSlopeDistance.Location = new System.Drawing.Point(10, 7);
            checkBoxSlopeDistance.Name = "checkBoxSlopeDistance";
            checkBoxSlopeDistance.Size = new System.Drawing.Size(101, 17);
            checkBoxSlopeDistance.TabIndex = 13;
            checkBoxSlopeDistance.Text = "Slope Distance:";
            checkBoxSlopeDistance.UseVisualStyleBackColor = true;
            checkBoxSlopeDistance.CheckedChanged += CheckBoxServoFocusOnCheckedChanged;
            //
            // _tbSlopeDistance
            //
            _tbSlopeDistance.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            _tbSlopeDistance.Location = new System.Drawing.Point(123, 3);
            _tbSlopeDistance.Name = "_tbSlopeDistance";
            _tbSlopeDistance.Size = new System.Drawing.Size(109, 20);
            _tbSlopeDistance.TabIndex = 12;
            _tbSlopeDistance.Validating += TextBoxDistanceValidating;
            //
            // labelServoFocus
            //
            labelServoFocus.AutoSize = true;
            labelServoFocus.Location = new System.Drawing.Point(7, 6);
            labelServoFocus.Name = "labelServoFocus";
            labelServoFocus.Size = new System.Drawing.Size(82, 13);
            labelServoFocus.TabIndex = 3;
            labelServoFocus.Text = "Slope Distance:";
            //
            // _panelVAngle
            //
            _panelVAngle.Controls.Add(_tbVAngle);
            _panelVAngle.Controls.Add(label2);
            _panelVAngle.Dock = DockStyle.Top;
            _panelVAngle.Location = new System.Drawing.Point(0, 31);
            _panelVAngle.Name = "_panelVAngle";
            _panelVAngle.Size = new System.Drawing.Size(235, 31);
            _panelVAngle.TabIndex = 7;
            //
            // _panelHAngle
            //
            _panelHAngle.Controls.Add(label1);
            _panelHAngle.Controls.Add(_tbHAngle);
            _panelHAngle.Dock = DockStyle.Top;
            _panelHAngle.Location = new System.Drawing.Point(0, 0);
            _panelHAngle.Name = "_panelHAngle";
            _panelHAngle.Size = new System.Drawing.Size(235, 31);
            _panelHAngle.TabIndex = 8;
            //
            // _btnTurnTo
            //
            _btnTurnTo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            _btnTurnTo.Location = new System.Drawing.Point(247, 19);
            _btnTurnTo.Name = "_btnTurnTo";
            _btnTurnTo.Size = new System.Drawing.Size(91, 46);
            _btnTurnTo.TabIndex = 5;
            _btnTurnTo.Text = "Turn to";
            _btnTurnTo.UseVisualStyleBackColor = true;
            _btnTurnTo.Click += ButtonTurnToOnClick;
            //
            // ErrorProvider
            //
            _ErrorProvider.ContainerControl = this;
            //
            // UCServoTotalStation
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(groupBox1);
            Name = "UCServoTotalStation";
            Size = new System.Drawing.Size(354, 212);
            Load += UCServoTotalStationOnLoad;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            panel5.ResumeLayout(false);
            _panelSpeed.ResumeLayout(false);
            _panelSpeed.PerformLayout();
            _panelSlopeDistance.ResumeLayout(false);
            _panelSlopeDistance.PerformLayout();
            _panelVAngle.ResumeLayout(false);
            _panelVAngle.PerformLayout();
            _panelHAngle.ResumeLayout(false);
            _panelHAngle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_ErrorProvider)).EndInit();
            ResumeLayout(false);
        }
        #endregion Designer
    }
}
