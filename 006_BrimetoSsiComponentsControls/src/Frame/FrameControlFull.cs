using System.Windows.Forms;
using Brimeto.Ssi.Interfaces.Utilities.Frame;

namespace Brimeto.Ssi.Components.Controls.Frame
{
    /// <summary>
    /// Panel of a full frame within the <see cref="FrameControl"/>. A full frame has no values to
    /// edit, so the panel only says what it covers.
    /// </summary>
    public class FrameControlFull : UserControl
    {
        private System.Windows.Forms.Label labelFull;

        public FrameControlFull(IFrameFull frame)
        {
            InitializeComponent();
            Frame = frame;
        }

        /// <summary>
        /// Gets or sets the frame the panel shows.
        /// </summary>
        public IFrameFull Frame { get; set; }

        private void InitializeComponent()
        {
            this.labelFull = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.labelFull.AutoSize = true;
            this.labelFull.Location = new System.Drawing.Point(0, 5);
            this.labelFull.Name = "labelFull";
            this.labelFull.Text = "The frame covers the full sphere within its vertical limits.";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelFull);
            this.Name = "FrameControlFull";
            this.Size = new System.Drawing.Size(354, 26);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
