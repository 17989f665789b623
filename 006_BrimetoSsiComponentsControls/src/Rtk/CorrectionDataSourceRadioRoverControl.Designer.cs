using System.ComponentModel;
using System.Windows.Forms;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    partial class CorrectionDataSourceRadioRoverControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private Label labelBaseIndex;
        private NumericUpDown numericUpDownBaseIndex;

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
            this.labelBaseIndex = new Label();
            this.numericUpDownBaseIndex = new NumericUpDown();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBaseIndex)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numericUpDownBaseIndex);
            this.groupBox1.Controls.Add(this.labelBaseIndex);
            this.groupBox1.Controls.SetChildIndex(this.labelBaseIndex, 0);
            this.groupBox1.Controls.SetChildIndex(this.numericUpDownBaseIndex, 0);
            // 
            // labelBaseIndex
            // 
            this.labelBaseIndex.AutoSize = true;
            this.labelBaseIndex.Location = new System.Drawing.Point(6, 56);
            this.labelBaseIndex.Name = "labelBaseIndex";
            this.labelBaseIndex.Size = new System.Drawing.Size(99, 13);
            this.labelBaseIndex.TabIndex = 8;
            this.labelBaseIndex.Text = "Base Station Index:";
            // 
            // numericUpDownBaseIndex
            // 
            this.numericUpDownBaseIndex.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownBaseIndex.Location = new System.Drawing.Point(25, 72);
            this.numericUpDownBaseIndex.Name = "numericUpDownBaseIndex";
            this.numericUpDownBaseIndex.Size = new System.Drawing.Size(221, 20);
            this.numericUpDownBaseIndex.TabIndex = 16;
            this.numericUpDownBaseIndex.Minimum = -1.0M;
            // 
            // CorrectionDataSourceRadioRoverControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CorrectionDataSourceRadioRoverControl";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBaseIndex)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
