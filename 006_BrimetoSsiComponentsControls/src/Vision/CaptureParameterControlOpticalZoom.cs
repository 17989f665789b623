/*
 * Edits an optical zoom capture parameter through a drop-down list with one entry per zoom step,
 * each labelled with its step number and magnification. After a parameter is assigned the list is
 * rebuilt and the current step is selected; before the parameter is returned the selected entry is
 * written back as a step. Steps count from 1 and list indices from 0, so the two hooks shift by
 * one in opposite directions.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Ssi.Components.Controls.Vision
{
	internal class CaptureParameterControlOpticalZoom : CaptureParameterControl
	{
		private IContainer components = null;

		private ComboBox comboBoxZoomSteps;

		public CaptureParameterControlOpticalZoom()
		{
			InitializeComponent();
		}

		protected override void OnBeforeParameterReturned()
		{
			base.OnBeforeParameterReturned();
			ICaptureParameterOpticalZoom captureParameterOpticalZoom = (ICaptureParameterOpticalZoom)base.CaptureParameter;
			// Index 2 becomes step 3; with nothing selected the index is -1 and the step written
			// is 0.
			captureParameterOpticalZoom.ZoomStep = comboBoxZoomSteps.SelectedIndex + 1;
		}

		protected override void OnAfterParameterAssigned()
		{
			base.OnAfterParameterAssigned();
			ICaptureParameterOpticalZoom captureParameterOpticalZoom = (ICaptureParameterOpticalZoom)base.CaptureParameter;
			comboBoxZoomSteps.Items.Clear();
			for (int i = 0; i < captureParameterOpticalZoom.NumberOfSteps; i++)
			{
				comboBoxZoomSteps.Items.Add(string.Format("Step {0} (Mag: {1:0.00} X)", i + 1, captureParameterOpticalZoom.GetMagnification(i + 1)));
			}
			// A ZoomStep of 0 clears the selection, and one above NumberOfSteps makes the
			// SelectedIndex setter throw.
			comboBoxZoomSteps.SelectedIndex = captureParameterOpticalZoom.ZoomStep - 1;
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
			this.comboBoxZoomSteps = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			this.checkBoxInUse.Size = new System.Drawing.Size(87, 17);
			this.checkBoxInUse.Text = "Optical zoom";
			this.comboBoxZoomSteps.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.comboBoxZoomSteps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxZoomSteps.FormattingEnabled = true;
			this.comboBoxZoomSteps.Location = new System.Drawing.Point(150, 2);
			this.comboBoxZoomSteps.Name = "comboBoxZoomSteps";
			this.comboBoxZoomSteps.Size = new System.Drawing.Size(184, 21);
			this.comboBoxZoomSteps.TabIndex = 1;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.comboBoxZoomSteps);
			base.Name = "CaptureParameterControlOpticalZoom";
			base.Size = new System.Drawing.Size(337, 28);
			base.Controls.SetChildIndex(this.comboBoxZoomSteps, 0);
			base.Controls.SetChildIndex(this.checkBoxInUse, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
