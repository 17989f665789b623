/*
 * Edits a panorama overlap capture parameter with a numeric up-down box. Assigning a parameter
 * loads its overlap and then its allowed range into the box; before the parameter is returned the
 * box value is written back as an int.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Ssi.Components.Controls.Vision
{
	internal class CaptureParameterControlPanoramaOverlap : CaptureParameterControl
	{
		private IContainer components = null;

		private NumericUpDown numericUpDownOverlap;

		internal CaptureParameterControlPanoramaOverlap()
		{
			InitializeComponent();
		}

		protected override void OnAfterParameterAssigned()
		{
			base.OnAfterParameterAssigned();
			ICaptureParameterPanoramaOverlap captureParameterPanoramaOverlap = (ICaptureParameterPanoramaOverlap)base.CaptureParameter;
			// Value is set before the range, so it must fit the range still on the control, 0 to
			// 100 on first use; setting Maximum and Minimum afterwards pulls Value into the new
			// range.
			numericUpDownOverlap.Value = captureParameterPanoramaOverlap.Overlap;
			numericUpDownOverlap.Maximum = captureParameterPanoramaOverlap.OverlapMaximum;
			numericUpDownOverlap.Minimum = captureParameterPanoramaOverlap.OverlapMinimum;
		}

		protected override void OnBeforeParameterReturned()
		{
			base.OnBeforeParameterReturned();
			ICaptureParameterPanoramaOverlap captureParameterPanoramaOverlap = (ICaptureParameterPanoramaOverlap)base.CaptureParameter;
			// The cast to int drops any fractional part of the box value.
			captureParameterPanoramaOverlap.Overlap = (int)numericUpDownOverlap.Value;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.numericUpDownOverlap = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)this.numericUpDownOverlap).BeginInit();
			this.SuspendLayout();
			this.checkBoxInUse.Size = new System.Drawing.Size(63, 17);
			this.checkBoxInUse.Text = "Overlap";
			this.numericUpDownOverlap.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.numericUpDownOverlap.Location = new System.Drawing.Point(150, 3);
			this.numericUpDownOverlap.Name = "numericUpDownOverlap";
			this.numericUpDownOverlap.Size = new System.Drawing.Size(75, 20);
			this.numericUpDownOverlap.TabIndex = 1;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.numericUpDownOverlap);
			base.Name = "CaptureParameterControlPanoramaOverlap";
			base.Size = new System.Drawing.Size(228, 28);
			base.Controls.SetChildIndex(this.numericUpDownOverlap, 0);
			base.Controls.SetChildIndex(this.checkBoxInUse, 0);
			((System.ComponentModel.ISupportInitialize)this.numericUpDownOverlap).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
