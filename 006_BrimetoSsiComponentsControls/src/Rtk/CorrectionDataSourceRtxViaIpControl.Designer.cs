using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    partial class CorrectionDataSourceRtxViaIpControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBoxDataStream = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxConnStatus = new System.Windows.Forms.TextBox();
            this.lblConnSts = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // comboBoxDataStream
            // 
            this.comboBoxDataStream.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDataStream.FormattingEnabled = true;
            this.comboBoxDataStream.Location = new System.Drawing.Point(93, 7);
            this.comboBoxDataStream.Name = "comboBoxDataStream";
            this.comboBoxDataStream.Size = new System.Drawing.Size(127, 21);
            this.comboBoxDataStream.TabIndex = 25;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 24;
            this.label1.Text = "Data Stream";
            // 
            // textBoxConnStatus
            // 
            this.textBoxConnStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxConnStatus.Location = new System.Drawing.Point(32, 60);
            this.textBoxConnStatus.Name = "textBoxConnStatus";
            this.textBoxConnStatus.ReadOnly = true;
            this.textBoxConnStatus.Size = new System.Drawing.Size(188, 20);
            this.textBoxConnStatus.TabIndex = 27;
            // 
            // lblConnSts
            // 
            this.lblConnSts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblConnSts.AutoSize = true;
            this.lblConnSts.BackColor = System.Drawing.Color.Transparent;
            this.lblConnSts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConnSts.Location = new System.Drawing.Point(3, 44);
            this.lblConnSts.Name = "lblConnSts";
            this.lblConnSts.Size = new System.Drawing.Size(97, 13);
            this.lblConnSts.TabIndex = 26;
            this.lblConnSts.Text = "Connection Status:";
            // 
            // CorrectionDataSourceRtxViaIpControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBoxConnStatus);
            this.Controls.Add(this.lblConnSts);
            this.Controls.Add(this.comboBoxDataStream);
            this.Controls.Add(this.label1);
            this.Name = "CorrectionDataSourceRtxViaIpControl";
            this.Size = new System.Drawing.Size(229, 95);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComboBox comboBoxDataStream;
        private Label label1;
        private TextBox textBoxConnStatus;
        private Label lblConnSts;
    }
}
