using System.Windows.Forms;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Ssi.Components.Controls.Vision
{
	/// <summary>
	/// Base of the panels that edit one capture parameter. The in-use box sits at the left; derived
	/// panels add their fields to the right of it and fill them from the parameter once it is
	/// assigned.
	/// </summary>
	public class CaptureParameterControl : UserControl
	{
		protected CheckBox checkBoxInUse;

		protected CaptureParameterControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Gets the capture parameter the panel edits.
		/// </summary>
		public ICaptureParameter CaptureParameter { get; private set; }

		/// <summary>
		/// Assigns the capture parameter the panel edits and fills the panel from it.
		/// </summary>
		/// <param name="captureParameter">The capture parameter.</param>
		public void Init(ICaptureParameter captureParameter)
		{
			CaptureParameter = captureParameter;
			OnAfterParameterAssigned();
		}

		/// <summary>
		/// Called after a parameter was assigned; derived panels fill their fields here.
		/// </summary>
		protected virtual void OnAfterParameterAssigned()
		{
		}

		/// <summary>
		/// Called before the parameter is handed back; derived panels write their fields into it here.
		/// </summary>
		protected virtual void OnBeforeParameterReturned()
		{
		}

		private void InitializeComponent()
		{
			this.checkBoxInUse = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			this.checkBoxInUse.AutoSize = true;
			this.checkBoxInUse.Location = new System.Drawing.Point(3, 5);
			this.checkBoxInUse.Name = "checkBoxInUse";
			this.checkBoxInUse.Size = new System.Drawing.Size(57, 17);
			this.checkBoxInUse.TabIndex = 0;
			this.checkBoxInUse.Text = "In use";
			this.checkBoxInUse.UseVisualStyleBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.checkBoxInUse);
			this.Name = "CaptureParameterControl";
			this.Size = new System.Drawing.Size(228, 28);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
