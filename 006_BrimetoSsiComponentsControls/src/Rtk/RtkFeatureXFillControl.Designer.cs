namespace Brimeto.Ssi.Components.Controls.Rtk
{
    public partial class RtkFeatureXFillControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.checkBoxXFill = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // checkBoxXFill
            // 
            this.checkBoxXFill.AutoSize = true;
            this.checkBoxXFill.Location = new System.Drawing.Point(4, 4);
            this.checkBoxXFill.Name = "checkBoxXFill";
            this.checkBoxXFill.Size = new System.Drawing.Size(78, 17);
            this.checkBoxXFill.TabIndex = 0;
            this.checkBoxXFill.Text = "XFill Active";
            this.checkBoxXFill.UseVisualStyleBackColor = true;
            // 
            // RtkFeatureXFillControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxXFill);
            this.Name = "RtkFeatureXFillControl";
            this.Size = new System.Drawing.Size(112, 31);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxXFill;
    }
}
