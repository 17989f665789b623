using System;
using System.Windows.Forms;
using Brimeto.Ssi.Interfaces.Utilities.Frame;

namespace Brimeto.Ssi.Components.Controls.Frame
{
    /// <summary>
    /// Panel of a dome frame within the <see cref="FrameControl"/>: edits the vertical angle down to
    /// which the dome reaches, in radian as the frame holds it.
    /// </summary>
    public class FrameControlDome : UserControl
    {
        private System.Windows.Forms.Label labelVerticalAngle;
        private System.Windows.Forms.NumericUpDown numericUpDownVerticalAngle;
        private IFrameDome _frame;
        private bool _showingFrame;

        public FrameControlDome(IFrameDome frame)
        {
            InitializeComponent();
            Frame = frame;
        }

        /// <summary>
        /// Gets or sets the frame the panel shows. Setting it shows the frame's vertical angle.
        /// </summary>
        public IFrameDome Frame
        {
            get { return _frame; }
            set
            {
                _frame = value;
                // Showing the angle writes nothing back into the frame.
                _showingFrame = true;
                numericUpDownVerticalAngle.Value = (decimal)value.VerticalAngle;
                _showingFrame = false;
            }
        }

        private void OnVerticalAngleChanged(object sender, EventArgs e)
        {
            if (_showingFrame)
            {
                return;
            }
            try
            {
                _frame.VerticalAngle = (double)numericUpDownVerticalAngle.Value;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Frame Error");
            }
        }

        private void InitializeComponent()
        {
            this.labelVerticalAngle = new System.Windows.Forms.Label();
            this.numericUpDownVerticalAngle = new System.Windows.Forms.NumericUpDown();
            this.SuspendLayout();
            this.labelVerticalAngle.AutoSize = true;
            this.labelVerticalAngle.Location = new System.Drawing.Point(0, 5);
            this.labelVerticalAngle.Name = "labelVerticalAngle";
            this.labelVerticalAngle.Text = "Vertical angle [rad]:";
            // The box takes any value: the frame, not the box, decides what it accepts.
            this.numericUpDownVerticalAngle.DecimalPlaces = 4;
            this.numericUpDownVerticalAngle.Increment = 0.01M;
            this.numericUpDownVerticalAngle.Minimum = decimal.MinValue;
            this.numericUpDownVerticalAngle.Maximum = decimal.MaxValue;
            this.numericUpDownVerticalAngle.Location = new System.Drawing.Point(117, 3);
            this.numericUpDownVerticalAngle.Name = "numericUpDownVerticalAngle";
            this.numericUpDownVerticalAngle.Size = new System.Drawing.Size(114, 20);
            this.numericUpDownVerticalAngle.TabIndex = 0;
            this.numericUpDownVerticalAngle.ValueChanged += new System.EventHandler(this.OnVerticalAngleChanged);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelVerticalAngle);
            this.Controls.Add(this.numericUpDownVerticalAngle);
            this.Name = "FrameControlDome";
            this.Size = new System.Drawing.Size(354, 26);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
