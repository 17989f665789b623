/*
 * Edits a digital zoom capture parameter as a whole step number in a numeric up-down box, with a
 * disabled text box beside it showing the magnification of the chosen step. Assigning a parameter
 * sets the range 1 to NumberOfSteps and the current step; each change of the box value refreshes
 * the magnification text, and the step is written back before the parameter is returned.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Ssi.Components.Controls.Vision
{
	internal class CaptureParameterControlVideoZoom : CaptureParameterControl
	{
		private IContainer components = null;
		private NumericUpDown numericUpDownVariable;
		private Label label1;
		private TextBox tbMagnification;

		public CaptureParameterControlVideoZoom()
		{
			InitializeComponent();
		}

		protected override void OnAfterParameterAssigned()
		{
			base.OnAfterParameterAssigned();
			ICaptureParameterVideoDigitalZoom captureParameterVideoZoomRatio = (ICaptureParameterVideoDigitalZoom)base.CaptureParameter;
			numericUpDownVariable.Minimum = decimal.One;
			numericUpDownVariable.Maximum = captureParameterVideoZoomRatio.NumberOfSteps;
			numericUpDownVariable.Increment = decimal.One;
			// Zero decimal places replace the one set in InitializeComponent, so only whole steps
			// show; with NumberOfSteps 4 the box accepts 1 to 4.
			numericUpDownVariable.DecimalPlaces = 0;
			numericUpDownVariable.Value = captureParameterVideoZoomRatio.ZoomStep;
		}

		protected override void OnBeforeParameterReturned()
		{
			base.OnBeforeParameterReturned();
			ICaptureParameterVideoDigitalZoom captureParameterVideoZoomRatio = (ICaptureParameterVideoDigitalZoom)base.CaptureParameter;
			captureParameterVideoZoomRatio.ZoomStep = (int)numericUpDownVariable.Value;
		}

		/// <summary>
		/// Runs on every ValueChanged, including those caused by setting the range and step when a
		/// parameter is assigned, and reads that parameter, so it depends on CaptureParameter being
		/// set.
		/// </summary>
		private void NumericUpDownVariableValueChanged(object sender, System.EventArgs e)
		{
			ICaptureParameterVideoDigitalZoom cv = (ICaptureParameterVideoDigitalZoom)this.CaptureParameter;
			var value = cv.GetMagnification((int)this.numericUpDownVariable.Value);
			// Invariant culture keeps a dot as decimal separator whatever the user's locale.
			this.tbMagnification.Text = value.ToString(System.Globalization.CultureInfo.InvariantCulture);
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
			this.numericUpDownVariable = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.tbMagnification = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownVariable)).BeginInit();
			this.SuspendLayout();
			// 
			// checkBoxInUse
			// 
			this.checkBoxInUse.Size = new System.Drawing.Size(83, 17);
			this.checkBoxInUse.Text = "Digital zoom";
			// 
			// numericUpDownVariable
			// 
			this.numericUpDownVariable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.numericUpDownVariable.DecimalPlaces = 1;
			this.numericUpDownVariable.Location = new System.Drawing.Point(252, 3);
			this.numericUpDownVariable.Name = "numericUpDownVariable";
			this.numericUpDownVariable.Size = new System.Drawing.Size(150, 20);
			this.numericUpDownVariable.TabIndex = 3;
			this.numericUpDownVariable.ValueChanged += new System.EventHandler(this.NumericUpDownVariableValueChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(93, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(73, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "Magnification:";
			// 
			// tbMagnification
			// 
			this.tbMagnification.Enabled = false;
			this.tbMagnification.Location = new System.Drawing.Point(170, 3);
			this.tbMagnification.Name = "tbMagnification";
			this.tbMagnification.Size = new System.Drawing.Size(64, 20);
			this.tbMagnification.TabIndex = 5;
			// 
			// CaptureParameterControlVideoZoom
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.numericUpDownVariable);
			this.Controls.Add(this.tbMagnification);
			this.Controls.Add(this.label1);
			this.Name = "CaptureParameterControlVideoZoom";
			this.Size = new System.Drawing.Size(405, 28);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.tbMagnification, 0);
			this.Controls.SetChildIndex(this.numericUpDownVariable, 0);
			this.Controls.SetChildIndex(this.checkBoxInUse, 0);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownVariable)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
