/*
 * Edits a video quality capture parameter with a numeric up-down box showing two decimal places.
 * Assigning a parameter copies its double quality into the box, and the box value is converted
 * back to double before the parameter is returned.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Ssi.Components.Controls.Vision
{
	internal class CaptureParameterControlVideoQuality : CaptureParameterControl
	{
		private IContainer components = null;

		private NumericUpDown numericUpDownJpegQuality;

		public CaptureParameterControlVideoQuality()
		{
			InitializeComponent();
		}

		protected override void OnAfterParameterAssigned()
		{
			base.OnAfterParameterAssigned();
			ICaptureParameterVideoQuality captureParameterVideoQuality = (ICaptureParameterVideoQuality)base.CaptureParameter;
			// No range is set here, so the quality must fit the Minimum and Maximum from
			// InitializeComponent, or the Value setter throws.
			numericUpDownJpegQuality.Value = (decimal)captureParameterVideoQuality.Quality;
		}

		protected override void OnBeforeParameterReturned()
		{
			base.OnBeforeParameterReturned();
			ICaptureParameterVideoQuality captureParameterVideoQuality = (ICaptureParameterVideoQuality)base.CaptureParameter;
			captureParameterVideoQuality.Quality = (double)numericUpDownJpegQuality.Value;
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
			this.numericUpDownJpegQuality = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)this.numericUpDownJpegQuality).BeginInit();
			this.SuspendLayout();
			this.checkBoxInUse.Size = new System.Drawing.Size(86, 17);
			this.checkBoxInUse.Text = "Video quality";
			this.numericUpDownJpegQuality.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.numericUpDownJpegQuality.DecimalPlaces = 2;
			this.numericUpDownJpegQuality.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				131072
			});
			this.numericUpDownJpegQuality.Location = new System.Drawing.Point(150, 4);
			this.numericUpDownJpegQuality.Maximum = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			this.numericUpDownJpegQuality.Name = "numericUpDownJpegQuality";
			this.numericUpDownJpegQuality.Size = new System.Drawing.Size(188, 20);
			this.numericUpDownJpegQuality.TabIndex = 2;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.numericUpDownJpegQuality);
			base.Name = "CaptureParameterControlVideoQuality";
			base.Size = new System.Drawing.Size(341, 28);
			base.Controls.SetChildIndex(this.numericUpDownJpegQuality, 0);
			base.Controls.SetChildIndex(this.checkBoxInUse, 0);
			((System.ComponentModel.ISupportInitialize)this.numericUpDownJpegQuality).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
