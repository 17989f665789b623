/*
 * Edits a panorama exposure mode capture parameter with a combo box that lists the modes the
 * parameter reports as supported. Assigning a parameter refills the list and selects the
 * parameter's current mode; before the parameter is returned the selected mode is copied back.
 * Both hooks read the same parameter through base.CaptureParameter cast to the exposure-mode
 * interface, and the cast throws if a parameter of another kind was assigned.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Ssi.Components.Controls.Vision
{
	internal class CaptureParameterControlPanoramaExposureMode : CaptureParameterControl
	{
		private IContainer components = null;

		private ComboBox comboBoxExposureModes;

		public CaptureParameterControlPanoramaExposureMode()
		{
			InitializeComponent();
		}

		protected override void OnAfterParameterAssigned()
		{
			base.OnAfterParameterAssigned();
			ICaptureParameterPanoramaExposureMode captureParameterPanoramaExposureMode = (ICaptureParameterPanoramaExposureMode)base.CaptureParameter;
			// Clearing first drops entries left from a previously assigned parameter.
			comboBoxExposureModes.Items.Clear();
			foreach (Brimeto.Ssi.Interfaces.Vision.Panorama.PanoramaExposureMode item in captureParameterPanoramaExposureMode.ListSupportedExposureModes())
			{
				// Modes are added as values, not as text, so the box shows their ToString text and
				// SelectedItem gives the value back.
				comboBoxExposureModes.Items.Add(item);
			}
			// Matching uses Equals on the listed items; if the current mode is not among them,
			// nothing is selected because the list was just cleared.
			comboBoxExposureModes.SelectedItem = captureParameterPanoramaExposureMode.ExposureMode;
		}

		protected override void OnBeforeParameterReturned()
		{
			base.OnBeforeParameterReturned();
			ICaptureParameterPanoramaExposureMode captureParameterPanoramaExposureMode = (ICaptureParameterPanoramaExposureMode)base.CaptureParameter;
			// Writes back one of the items listed above; with no item chosen the current mode is kept.
			if (comboBoxExposureModes.SelectedItem is Brimeto.Ssi.Interfaces.Vision.Panorama.PanoramaExposureMode)
			{
				captureParameterPanoramaExposureMode.ExposureMode = (Brimeto.Ssi.Interfaces.Vision.Panorama.PanoramaExposureMode)comboBoxExposureModes.SelectedItem;
			}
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
			this.comboBoxExposureModes = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			this.checkBoxInUse.Size = new System.Drawing.Size(127, 17);
			this.checkBoxInUse.Text = "Exposure Mode";
			this.comboBoxExposureModes.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.comboBoxExposureModes.FormattingEnabled = true;
			this.comboBoxExposureModes.Location = new System.Drawing.Point(150, 2);
			this.comboBoxExposureModes.Name = "comboBoxExposureModes";
			this.comboBoxExposureModes.Size = new System.Drawing.Size(244, 21);
			this.comboBoxExposureModes.TabIndex = 1;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.comboBoxExposureModes);
			base.Name = "CaptureParameterControlPanoramaExposureMode";
			base.Size = new System.Drawing.Size(397, 28);
			base.Controls.SetChildIndex(this.comboBoxExposureModes, 0);
			base.Controls.SetChildIndex(this.checkBoxInUse, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
