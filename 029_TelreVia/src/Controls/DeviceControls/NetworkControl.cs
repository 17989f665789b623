using System;
using Brimeto.Zenlelix.IO;

namespace TelreVia.Controls.DeviceControls
{
	/// <summary>
	/// Represents a communications control for an instrument found on the network.
	/// </summary>
	public class NetworkControl : DeviceControlBase
	{
		#region Public Methods
		/// <summary>
		/// Instantiates an instance of the NetworkControl.
		/// </summary>
		public NetworkControl(INetworkDevice networkDevice) : base()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			Device = networkDevice;

			textBoxName.Text = networkDevice.Info.Name;
			textBoxAddress.Text = networkDevice.Address + ":" + networkDevice.Port;
		}
		#endregion

		#region Control Events
		/// <summary>
		/// Only selection is reported, as in the other rows.
		/// </summary>
		private void chk_Name_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chk_Name.Checked == true)
			{
				OnDeviceSelected();
			}
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Returns or set whether the control is checked.
		/// </summary>
		public override bool Checked
		{
			get
			{
				return (chk_Name.Checked);
			}

			set
			{
				chk_Name.Checked = value;
			}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Not used.
		/// </summary>
		public override void Connect()
		{
			// The network link already exists.
			// Do nothing.
		}
		#endregion

		#region Clean Up Code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Designer
		private void InitializeComponent()
		{
			textBoxAddress = new System.Windows.Forms.TextBox();
			label2 = new System.Windows.Forms.Label();
			textBoxName = new System.Windows.Forms.TextBox();
			chk_Name = new System.Windows.Forms.CheckBox();
			SuspendLayout();
			//
			// textBoxAddress
			//
			textBoxAddress.Location = new System.Drawing.Point(77, 31);
			textBoxAddress.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			textBoxAddress.Name = "textBoxAddress";
			textBoxAddress.ReadOnly = true;
			textBoxAddress.Size = new System.Drawing.Size(237, 22);
			textBoxAddress.TabIndex = 16;
			//
			// label2
			//
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(5, 35);
			label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(64, 17);
			label2.TabIndex = 15;
			label2.Text = "Address:";
			//
			// textBoxName
			//
			textBoxName.Location = new System.Drawing.Point(77, 1);
			textBoxName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			textBoxName.Name = "textBoxName";
			textBoxName.ReadOnly = true;
			textBoxName.Size = new System.Drawing.Size(236, 22);
			textBoxName.TabIndex = 14;
			//
			// chk_Name
			//
			chk_Name.AutoSize = true;
			chk_Name.Location = new System.Drawing.Point(3, 3);
			chk_Name.Name = "chk_Name";
			chk_Name.Size = new System.Drawing.Size(67, 21);
			chk_Name.TabIndex = 17;
			chk_Name.Text = "Name";
			chk_Name.UseVisualStyleBackColor = true;
			chk_Name.CheckedChanged += chk_Name_CheckedChanged;
			//
			// NetworkControl
			//
			AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(chk_Name);
			Controls.Add(textBoxAddress);
			Controls.Add(label2);
			Controls.Add(textBoxName);
			Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			Name = "NetworkControl";
			Size = new System.Drawing.Size(340, 69);
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion

		#region Private Data
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox textBoxAddress;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.CheckBox chk_Name;
		#endregion

	}
}
