/*
 * Edits a white balance capture parameter with a combo box of the white balance types the
 * parameter reports as supported. Assigning a parameter rebuilds that list and selects the
 * parameter's current type; before the parameter is returned the selected type is stored back into
 * it. Each hook casts base.CaptureParameter to the white balance interface, so assigning a
 * different parameter kind makes the cast throw.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Ssi.Components.Controls.Vision
{
	internal class CaptureParameterControlWhiteBalance : CaptureParameterControl
	{
		private IContainer components = null;

		private ComboBox comboBoxWhiteBalanceType;

		public CaptureParameterControlWhiteBalance()
		{
			InitializeComponent();
		}

		protected override void OnAfterParameterAssigned()
		{
			base.OnAfterParameterAssigned();
			ICaptureParameterWhiteBalance captureParameterWhiteBalance = (ICaptureParameterWhiteBalance)base.CaptureParameter;
			// Clearing stops types of a previously assigned parameter from staying in the list.
			comboBoxWhiteBalanceType.Items.Clear();
			foreach (Brimeto.Ssi.Interfaces.Vision.Image.WhiteBalanceType item in captureParameterWhiteBalance.ListSupportedWhiteBalanceTypes())
			{
				// The type values go in as items, so the box displays their ToString text and
				// returns the values on selection.
				comboBoxWhiteBalanceType.Items.Add(item);
			}
			// Lookup uses Equals; if the current type is missing from the supported list, the
			// emptied and refilled box ends with no selection.
			comboBoxWhiteBalanceType.SelectedItem = captureParameterWhiteBalance.WhiteBalanceType;
		}

		protected override void OnBeforeParameterReturned()
		{
			base.OnBeforeParameterReturned();
			ICaptureParameterWhiteBalance captureParameterWhiteBalance = (ICaptureParameterWhiteBalance)base.CaptureParameter;
			// Writes back the chosen entry from the supported types; with no entry chosen the current type is kept.
			if (comboBoxWhiteBalanceType.SelectedItem is Brimeto.Ssi.Interfaces.Vision.Image.WhiteBalanceType)
			{
				captureParameterWhiteBalance.WhiteBalanceType = (Brimeto.Ssi.Interfaces.Vision.Image.WhiteBalanceType)comboBoxWhiteBalanceType.SelectedItem;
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
			this.comboBoxWhiteBalanceType = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			this.checkBoxInUse.Size = new System.Drawing.Size(93, 17);
			this.checkBoxInUse.Text = "WhiteBalance";
			this.comboBoxWhiteBalanceType.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.comboBoxWhiteBalanceType.FormattingEnabled = true;
			this.comboBoxWhiteBalanceType.Location = new System.Drawing.Point(150, 2);
			this.comboBoxWhiteBalanceType.Name = "comboBoxWhiteBalanceType";
			this.comboBoxWhiteBalanceType.Size = new System.Drawing.Size(75, 21);
			this.comboBoxWhiteBalanceType.TabIndex = 1;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.comboBoxWhiteBalanceType);
			base.Name = "CaptureParameterControlWhiteBalance";
			base.Size = new System.Drawing.Size(228, 28);
			base.Controls.SetChildIndex(this.comboBoxWhiteBalanceType, 0);
			base.Controls.SetChildIndex(this.checkBoxInUse, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
