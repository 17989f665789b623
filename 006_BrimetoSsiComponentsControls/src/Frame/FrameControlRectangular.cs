using System;
using System.Windows.Forms;
using Brimeto.Ssi.Interfaces.Utilities.Frame;

namespace Brimeto.Ssi.Components.Controls.Frame
{
    /// <summary>
    /// Panel of a rectangular frame within the <see cref="FrameControl"/>: edits the horizontal and
    /// vertical angles of the two opposite corners, in radian as the frame holds them.
    /// </summary>
    public class FrameControlRectangular : UserControl
    {
        private System.Windows.Forms.Label labelHorizontal;
        private System.Windows.Forms.Label labelVertical;
        private System.Windows.Forms.Label labelUpperLeft;
        private System.Windows.Forms.Label labelLowerRight;
        private System.Windows.Forms.NumericUpDown numericUpDownUpperLeftHa;
        private System.Windows.Forms.NumericUpDown numericUpDownUpperLeftVa;
        private System.Windows.Forms.NumericUpDown numericUpDownLowerRightHa;
        private System.Windows.Forms.NumericUpDown numericUpDownLowerRightVa;
        private IFrameRectangular _frame;
        /// <summary>
        /// While true, OnCornerChanged ignores ValueChanged raised by the setter filling the boxes.
        /// </summary>
        private bool _showingFrame;

        public FrameControlRectangular(IFrameRectangular frame)
        {
            InitializeComponent();
            // The boxes must exist before the setter fills them, so InitializeComponent comes
            // first.
            Frame = frame;
        }

        /// <summary>
        /// Gets or sets the frame the panel shows. Setting it shows the frame's corners.
        /// </summary>
        public IFrameRectangular Frame
        {
            get { return _frame; }
            set
            {
                _frame = value;
                // Showing the corners writes nothing back into the frame.
                _showingFrame = true;
                numericUpDownUpperLeftHa.Value = (decimal)value.UpperLeftCorner.HorizontalAngle;
                numericUpDownUpperLeftVa.Value = (decimal)value.UpperLeftCorner.VerticalAngle;
                numericUpDownLowerRightHa.Value = (decimal)value.LowerRightCorner.HorizontalAngle;
                numericUpDownLowerRightVa.Value = (decimal)value.LowerRightCorner.VerticalAngle;
                // From here on, every change in a box is a user edit written to the frame.
                _showingFrame = false;
            }
        }

        /// <summary>
        /// Writes the edited angle into the frame; the other three angles are taken from the frame
        /// itself, not from the rounded boxes.
        /// </summary>
        private void OnCornerChanged(object sender, EventArgs e)
        {
            if (_showingFrame)
            {
                return;
            }
            // The other three angles come from the frame, so display rounding in the boxes never
            // leaks into them.
            HaVaAngles upperLeft = _frame.UpperLeftCorner;
            HaVaAngles lowerRight = _frame.LowerRightCorner;
            double angle = (double)((NumericUpDown)sender).Value;
            // Only the four boxes are wired to this handler, so the final else is the lower right
            // vertical box.
            if (sender == numericUpDownUpperLeftHa)
                upperLeft = new HaVaAngles(angle, upperLeft.VerticalAngle);
            else if (sender == numericUpDownUpperLeftVa)
                upperLeft = new HaVaAngles(upperLeft.HorizontalAngle, angle);
            else if (sender == numericUpDownLowerRightHa)
                lowerRight = new HaVaAngles(angle, lowerRight.VerticalAngle);
            else
                lowerRight = new HaVaAngles(lowerRight.HorizontalAngle, angle);
            try
            {
                // Both corners are set together, so the frame checks the pair as a whole.
                _frame.SetOppositeCorners(upperLeft, lowerRight);
            }
            catch (Exception ex)
            {
                // The error is shown rather than thrown out of the ValueChanged event.
                MessageBox.Show(ex.Message, "Frame Error");
            }
        }

        /// <summary>
        /// Each box steps 0.01 rad and displays 4 decimals.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelHorizontal = new System.Windows.Forms.Label();
            this.labelVertical = new System.Windows.Forms.Label();
            this.labelUpperLeft = new System.Windows.Forms.Label();
            this.labelLowerRight = new System.Windows.Forms.Label();
            this.numericUpDownUpperLeftHa = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownUpperLeftVa = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownLowerRightHa = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownLowerRightVa = new System.Windows.Forms.NumericUpDown();
            this.SuspendLayout();
            this.labelHorizontal.AutoSize = true;
            this.labelHorizontal.Location = new System.Drawing.Point(117, 3);
            this.labelHorizontal.Name = "labelHorizontal";
            this.labelHorizontal.Text = "Horizontal [rad]";
            this.labelVertical.AutoSize = true;
            this.labelVertical.Location = new System.Drawing.Point(237, 3);
            this.labelVertical.Name = "labelVertical";
            this.labelVertical.Text = "Vertical [rad]";
            this.labelUpperLeft.AutoSize = true;
            this.labelUpperLeft.Location = new System.Drawing.Point(0, 24);
            this.labelUpperLeft.Name = "labelUpperLeft";
            this.labelUpperLeft.Text = "Upper left corner:";
            this.labelLowerRight.AutoSize = true;
            this.labelLowerRight.Location = new System.Drawing.Point(0, 50);
            this.labelLowerRight.Name = "labelLowerRight";
            this.labelLowerRight.Text = "Lower right corner:";
            // The boxes take any value: the frame, not the box, decides what it accepts.
            this.numericUpDownUpperLeftHa.DecimalPlaces = 4;
            this.numericUpDownUpperLeftHa.Increment = 0.01M;
            this.numericUpDownUpperLeftHa.Minimum = decimal.MinValue;
            this.numericUpDownUpperLeftHa.Maximum = decimal.MaxValue;
            this.numericUpDownUpperLeftHa.Location = new System.Drawing.Point(117, 22);
            this.numericUpDownUpperLeftHa.Name = "numericUpDownUpperLeftHa";
            this.numericUpDownUpperLeftHa.Size = new System.Drawing.Size(114, 20);
            this.numericUpDownUpperLeftHa.TabIndex = 0;
            this.numericUpDownUpperLeftHa.ValueChanged += new System.EventHandler(this.OnCornerChanged);
            this.numericUpDownUpperLeftVa.DecimalPlaces = 4;
            this.numericUpDownUpperLeftVa.Increment = 0.01M;
            this.numericUpDownUpperLeftVa.Minimum = decimal.MinValue;
            this.numericUpDownUpperLeftVa.Maximum = decimal.MaxValue;
            this.numericUpDownUpperLeftVa.Location = new System.Drawing.Point(237, 22);
            this.numericUpDownUpperLeftVa.Name = "numericUpDownUpperLeftVa";
            this.numericUpDownUpperLeftVa.Size = new System.Drawing.Size(114, 20);
            this.numericUpDownUpperLeftVa.TabIndex = 1;
            this.numericUpDownUpperLeftVa.ValueChanged += new System.EventHandler(this.OnCornerChanged);
            this.numericUpDownLowerRightHa.DecimalPlaces = 4;
            this.numericUpDownLowerRightHa.Increment = 0.01M;
            this.numericUpDownLowerRightHa.Minimum = decimal.MinValue;
            this.numericUpDownLowerRightHa.Maximum = decimal.MaxValue;
            this.numericUpDownLowerRightHa.Location = new System.Drawing.Point(117, 48);
            this.numericUpDownLowerRightHa.Name = "numericUpDownLowerRightHa";
            this.numericUpDownLowerRightHa.Size = new System.Drawing.Size(114, 20);
            this.numericUpDownLowerRightHa.TabIndex = 2;
            this.numericUpDownLowerRightHa.ValueChanged += new System.EventHandler(this.OnCornerChanged);
            this.numericUpDownLowerRightVa.DecimalPlaces = 4;
            this.numericUpDownLowerRightVa.Increment = 0.01M;
            this.numericUpDownLowerRightVa.Minimum = decimal.MinValue;
            this.numericUpDownLowerRightVa.Maximum = decimal.MaxValue;
            this.numericUpDownLowerRightVa.Location = new System.Drawing.Point(237, 48);
            this.numericUpDownLowerRightVa.Name = "numericUpDownLowerRightVa";
            this.numericUpDownLowerRightVa.Size = new System.Drawing.Size(114, 20);
            this.numericUpDownLowerRightVa.TabIndex = 3;
            this.numericUpDownLowerRightVa.ValueChanged += new System.EventHandler(this.OnCornerChanged);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelHorizontal);
            this.Controls.Add(this.labelVertical);
            this.Controls.Add(this.labelUpperLeft);
            this.Controls.Add(this.labelLowerRight);
            this.Controls.Add(this.numericUpDownUpperLeftHa);
            this.Controls.Add(this.numericUpDownUpperLeftVa);
            this.Controls.Add(this.numericUpDownLowerRightHa);
            this.Controls.Add(this.numericUpDownLowerRightVa);
            this.Name = "FrameControlRectangular";
            this.Size = new System.Drawing.Size(354, 71);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
