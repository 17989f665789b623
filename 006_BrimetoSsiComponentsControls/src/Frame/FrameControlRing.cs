using System;
using System.Windows.Forms;
using Brimeto.Ssi.Interfaces.Utilities.Frame;

namespace Brimeto.Ssi.Components.Controls.Frame
{
    /// <summary>
    /// Panel of a ring frame within the <see cref="FrameControl"/>: edits the start and stop
    /// vertical angles, in radian as the frame holds them.
    /// </summary>
    public class FrameControlRing : UserControl
    {
        private System.Windows.Forms.Label labelStart;
        private System.Windows.Forms.Label labelStop;
        private System.Windows.Forms.NumericUpDown numericUpDownStart;
        private System.Windows.Forms.NumericUpDown numericUpDownStop;
        private IFrameRing _frame;
        private bool _showingFrame;

        /// <summary>
        /// The frame must not be null: the Frame setter reads its angles at once.
        /// </summary>
        public FrameControlRing(IFrameRing frame)
        {
            InitializeComponent();
            Frame = frame;
        }

        /// <summary>
        /// Gets or sets the frame the panel shows. Setting it shows the frame's start and stop angles.
        /// </summary>
        public IFrameRing Frame
        {
            get { return _frame; }
            set
            {
                // The field is set before the boxes change, so OnAngleChanged writes into this
                // frame and not the previous one.
                _frame = value;
                // Showing the angles writes nothing back into the frame.
                _showingFrame = true;
                // Casting to decimal throws OverflowException for NaN, infinity, or an angle
                // outside the decimal range.
                numericUpDownStart.Value = (decimal)value.StartVerticalAngle;
                numericUpDownStop.Value = (decimal)value.StopVerticalAngle;
                _showingFrame = false;
            }
        }

        /// <summary>
        /// Both boxes share this handler. Setting a box from Frame sets _showingFrame, which stops
        /// the value being written back. A value the frame rejects is reported in a message box.
        /// </summary>
        private void OnAngleChanged(object sender, EventArgs e)
        {
            if (_showingFrame)
            {
                return;
            }
            try
            {
                // Any sender other than the start box is taken as the stop box.
                if (sender == numericUpDownStart)
                    _frame.StartVerticalAngle = (double)numericUpDownStart.Value;
                else
                    _frame.StopVerticalAngle = (double)numericUpDownStop.Value;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Frame Error");
            }
        }

        private void InitializeComponent()
        {
            this.labelStart = new System.Windows.Forms.Label();
            this.labelStop = new System.Windows.Forms.Label();
            this.numericUpDownStart = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownStop = new System.Windows.Forms.NumericUpDown();
            this.SuspendLayout();
            this.labelStart.AutoSize = true;
            this.labelStart.Location = new System.Drawing.Point(0, 5);
            this.labelStart.Name = "labelStart";
            this.labelStart.Text = "Start vertical angle [rad]:";
            this.labelStop.AutoSize = true;
            this.labelStop.Location = new System.Drawing.Point(0, 31);
            this.labelStop.Name = "labelStop";
            this.labelStop.Text = "Stop vertical angle [rad]:";
            // The boxes take any value: the frame, not the box, decides what it accepts.
            this.numericUpDownStart.DecimalPlaces = 4;
            this.numericUpDownStart.Increment = 0.01M;
            this.numericUpDownStart.Minimum = decimal.MinValue;
            this.numericUpDownStart.Maximum = decimal.MaxValue;
            this.numericUpDownStart.Location = new System.Drawing.Point(140, 3);
            this.numericUpDownStart.Name = "numericUpDownStart";
            this.numericUpDownStart.Size = new System.Drawing.Size(114, 20);
            this.numericUpDownStart.TabIndex = 0;
            this.numericUpDownStart.ValueChanged += new System.EventHandler(this.OnAngleChanged);
            this.numericUpDownStop.DecimalPlaces = 4;
            this.numericUpDownStop.Increment = 0.01M;
            this.numericUpDownStop.Minimum = decimal.MinValue;
            this.numericUpDownStop.Maximum = decimal.MaxValue;
            this.numericUpDownStop.Location = new System.Drawing.Point(140, 29);
            this.numericUpDownStop.Name = "numericUpDownStop";
            this.numericUpDownStop.Size = new System.Drawing.Size(114, 20);
            this.numericUpDownStop.TabIndex = 1;
            this.numericUpDownStop.ValueChanged += new System.EventHandler(this.OnAngleChanged);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelStart);
            this.Controls.Add(this.labelStop);
            this.Controls.Add(this.numericUpDownStart);
            this.Controls.Add(this.numericUpDownStop);
            this.Name = "FrameControlRing";
            this.Size = new System.Drawing.Size(354, 52);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
