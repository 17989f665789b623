namespace TelreVia.Controls.DeviceControls
{
    partial class WifiControl
    {
        
        private System.ComponentModel.IContainer components = null;
        
        private System.Windows.Forms.TextBox textBoxAddress;
        private System.Windows.Forms.Label label_Status;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.CheckBox chk_Name;


        
        private void InitializeComponent()
        {
            this.textBoxAddress = new System.Windows.Forms.TextBox();
            this.label_Status = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.chk_Name = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxAddress.Location = new System.Drawing.Point(100, 4);
            this.textBoxAddress.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.ReadOnly = true;
            this.textBoxAddress.Size = new System.Drawing.Size(491, 22);
            this.textBoxAddress.TabIndex = 3;
            // 
            // label_Status
            // 
            this.label_Status.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Status.Location = new System.Drawing.Point(599, 6);
            this.label_Status.Margin = new System.Windows.Forms.Padding(4);
            this.label_Status.Name = "label_Status";
            this.label_Status.Size = new System.Drawing.Size(100, 28);
            this.label_Status.TabIndex = 4;
            this.label_Status.Text = "Connected";
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(100, 30);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(492, 12);
            this.progressBar1.TabIndex = 5;
            // 
            // chk_Name
            // 
            this.chk_Name.AutoSize = true;
            this.chk_Name.Location = new System.Drawing.Point(22, 5);
            this.chk_Name.Name = "chk_Name";
            this.chk_Name.Size = new System.Drawing.Size(71, 21);
            this.chk_Name.TabIndex = 7;
            this.chk_Name.Text = "Name:";
            this.chk_Name.UseVisualStyleBackColor = true;
            this.chk_Name.CheckedChanged += new System.EventHandler(this.chk_Name_CheckedChanged);
            // 
            // WifiControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chk_Name);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label_Status);
            this.Controls.Add(this.textBoxAddress);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "WifiControl";
            this.Size = new System.Drawing.Size(704, 43);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
