/*
 * Edits a video resolution capture parameter with a combo box listing the image resolutions the
 * parameter reports as supported. Assigning a parameter empties and refills the list, then selects
 * the parameter's current resolution; before the parameter is returned, the selected resolution is
 * copied back to it. Both hooks cast base.CaptureParameter to the video resolution interface,
 * which throws for any other parameter kind.
 */
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Ssi.Components.Controls.Vision
{
	using System.ComponentModel;
	using System.Windows.Forms;
	internal class CaptureParameterControlVideoResolution : CaptureParameterControl
	{
		private IContainer components = null;

		private ComboBox comboBoxResolutions;

		internal CaptureParameterControlVideoResolution()
		{
			InitializeComponent();
		}

		protected override void OnAfterParameterAssigned()
		{
			base.OnAfterParameterAssigned();
			ICaptureParameterVideoResolution captureParameterVideoResolution = (ICaptureParameterVideoResolution)base.CaptureParameter;
			// Emptying the list first keeps resolutions of an earlier assigned parameter from
			// being offered.
			comboBoxResolutions.Items.Clear();
			foreach (Brimeto.Ssi.Interfaces.Vision.Image.Resolution item in captureParameterVideoResolution.ListSupportedResolutions())
			{
				// Adding the resolution objects rather than strings lets the write-back cast
				// SelectedItem directly.
				comboBoxResolutions.Items.Add(item);
			}
			// The setter looks the value up with Equals; when the current resolution is not
			// supported, the freshly cleared list stays without a selection.
			comboBoxResolutions.SelectedItem = captureParameterVideoResolution.Resolution;
		}

		protected override void OnBeforeParameterReturned()
		{
			base.OnBeforeParameterReturned();
			ICaptureParameterVideoResolution captureParameterVideoResolution = (ICaptureParameterVideoResolution)base.CaptureParameter;
			// When an entry is selected, it is one of the supported resolutions listed above;
			// otherwise the current resolution is kept.
			if (comboBoxResolutions.SelectedItem is Brimeto.Ssi.Interfaces.Vision.Image.Resolution)
			{
				captureParameterVideoResolution.Resolution = (Brimeto.Ssi.Interfaces.Vision.Image.Resolution)comboBoxResolutions.SelectedItem;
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
			this.checkBoxInUse.Size = new System.Drawing.Size(106, 17);
			this.checkBoxInUse.Text = "Video Resolution";
			this.comboBoxResolutions.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.comboBoxResolutions.FormattingEnabled = true;
			this.comboBoxResolutions.Location = new System.Drawing.Point(150, 4);
			this.comboBoxResolutions.Name = "comboBoxResolutions";
			this.comboBoxResolutions.Size = new System.Drawing.Size(75, 21);
			this.comboBoxResolutions.TabIndex = 1;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.comboBoxResolutions);
			base.Name = "CaptureParameterVideoResolution";
			base.Size = new System.Drawing.Size(228, 28);
			base.Controls.SetChildIndex(this.comboBoxResolutions, 0);
			base.Controls.SetChildIndex(this.checkBoxInUse, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
