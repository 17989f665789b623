/*
 * Edits a sharpness capture parameter with a numeric up-down box ranging from zero to the
 * parameter's MaxSharpnessValue. Assigning a parameter sets that range and then the current
 * modifier; before the parameter is returned the box value is written back as an int.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Ssi.Components.Controls.Vision
{
	internal class CaptureParameterControlSharpness : CaptureParameterControl
	{
		private IContainer components = null;

		private NumericUpDown numericUpDownSharpness;

		internal CaptureParameterControlSharpness()
		{
			InitializeComponent();
		}

		protected override void OnAfterParameterAssigned()
		{
			base.OnAfterParameterAssigned();
			ICaptureParameterSharpness captureParameterSharpness = (ICaptureParameterSharpness)base.CaptureParameter;
			// The range is set before Value so the modifier is checked against this parameter's
			// bounds; with a maximum of 10, a modifier of 12 makes the Value setter throw.
			numericUpDownSharpness.Minimum = decimal.Zero;
			numericUpDownSharpness.Maximum = captureParameterSharpness.MaxSharpnessValue;
			numericUpDownSharpness.Value = captureParameterSharpness.SharpnessModifier;
		}

		protected override void OnBeforeParameterReturned()
		{
			base.OnBeforeParameterReturned();
			ICaptureParameterSharpness captureParameterSharpness = (ICaptureParameterSharpness)base.CaptureParameter;
			captureParameterSharpness.SharpnessModifier = (int)numericUpDownSharpness.Value;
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
			this.numericUpDownSharpness = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)this.numericUpDownSharpness).BeginInit();
			this.SuspendLayout();
			this.checkBoxInUse.Size = new System.Drawing.Size(76, 17);
			this.checkBoxInUse.Text = "Sharpness";
			this.numericUpDownSharpness.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.numericUpDownSharpness.Location = new System.Drawing.Point(150, 4);
			this.numericUpDownSharpness.Name = "numericUpDownContrast";
			this.numericUpDownSharpness.Size = new System.Drawing.Size(75, 20);
			this.numericUpDownSharpness.TabIndex = 1;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.numericUpDownSharpness);
			base.Name = "CaptureParameterControlSharpness";
			base.Size = new System.Drawing.Size(228, 28);
			base.Controls.SetChildIndex(this.numericUpDownSharpness, 0);
			base.Controls.SetChildIndex(this.checkBoxInUse, 0);
			((System.ComponentModel.ISupportInitialize)this.numericUpDownSharpness).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
