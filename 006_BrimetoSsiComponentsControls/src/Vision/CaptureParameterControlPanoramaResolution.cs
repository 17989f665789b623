/*
 * Edits a panorama resolution capture parameter with a combo box holding the resolutions the
 * parameter reports as supported. When a parameter is assigned, the list is cleared, refilled and
 * set to the parameter's current resolution; before the parameter is returned, the chosen entry is
 * written back. Both hooks cast base.CaptureParameter to the panorama resolution interface, so any
 * other parameter kind makes the cast throw.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Ssi.Components.Controls.Vision
{
	internal class CaptureParameterControlPanoramaResolution : CaptureParameterControl
	{
		private IContainer components = null;

		private ComboBox comboBoxResolutions;

		public CaptureParameterControlPanoramaResolution()
		{
			InitializeComponent();
		}

		protected override void OnAfterParameterAssigned()
		{
			base.OnAfterParameterAssigned();
			ICaptureParameterPanoramaResolution captureParameterPanoramaResolution = (ICaptureParameterPanoramaResolution)base.CaptureParameter;
			// Without clearing, a second assignment would add its resolutions after those of the
			// previous parameter.
			comboBoxResolutions.Items.Clear();
			foreach (Brimeto.Ssi.Interfaces.Vision.Panorama.PanoramaResolution item in captureParameterPanoramaResolution.ListSupportedResolutions())
			{
				// Entries are the resolution values themselves, so SelectedItem can be cast
				// straight back when the parameter is returned.
				comboBoxResolutions.Items.Add(item);
			}
			// Found by Equals among the entries; a current resolution missing from the supported
			// list leaves no entry selected.
			comboBoxResolutions.SelectedItem = captureParameterPanoramaResolution.Resolution;
		}

		protected override void OnBeforeParameterReturned()
		{
			base.OnBeforeParameterReturned();
			ICaptureParameterPanoramaResolution captureParameterPanoramaResolution = (ICaptureParameterPanoramaResolution)base.CaptureParameter;
			// The value written is one of the list entries added above; with no entry chosen the current resolution is kept.
			if (comboBoxResolutions.SelectedItem is Brimeto.Ssi.Interfaces.Vision.Panorama.PanoramaResolution)
			{
				captureParameterPanoramaResolution.Resolution = (Brimeto.Ssi.Interfaces.Vision.Panorama.PanoramaResolution)comboBoxResolutions.SelectedItem;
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
			this.comboBoxResolutions = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			this.checkBoxInUse.Size = new System.Drawing.Size(127, 17);
			this.checkBoxInUse.Text = "Panorama Resolution";
			this.comboBoxResolutions.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.comboBoxResolutions.FormattingEnabled = true;
			this.comboBoxResolutions.Location = new System.Drawing.Point(150, 2);
			this.comboBoxResolutions.Name = "comboBoxResolutions";
			this.comboBoxResolutions.Size = new System.Drawing.Size(244, 21);
			this.comboBoxResolutions.TabIndex = 1;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.comboBoxResolutions);
			base.Name = "CaptureParameterControlPanoramaResolution";
			base.Size = new System.Drawing.Size(397, 28);
			base.Controls.SetChildIndex(this.comboBoxResolutions, 0);
			base.Controls.SetChildIndex(this.checkBoxInUse, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
