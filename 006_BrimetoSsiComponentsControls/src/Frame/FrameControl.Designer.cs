namespace Brimeto.Ssi.Components.Controls.Frame
{
    partial class FrameControl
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
            this.label2 = new System.Windows.Forms.Label();
            this._cbFrameType = new System.Windows.Forms.ComboBox();
            this._PanelFrameType = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Frame Type:";
            // 
            // _cbFrameType
            // 
            this._cbFrameType.DisplayMember = "Name";
            this._cbFrameType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cbFrameType.FormattingEnabled = true;
            this._cbFrameType.Location = new System.Drawing.Point(90, 1);
            this._cbFrameType.Name = "_cbFrameType";
            this._cbFrameType.Size = new System.Drawing.Size(272, 21);
            this._cbFrameType.TabIndex = 12;
            this._cbFrameType.ValueMember = "Name";
            this._cbFrameType.SelectedIndexChanged += new System.EventHandler(this.OnFrameTypeChanged);
            // 
            // _PanelFrameType
            // 
            this._PanelFrameType.AutoScroll = true;
            this._PanelFrameType.AutoSize = true;
            this._PanelFrameType.Location = new System.Drawing.Point(3, 28);
            this._PanelFrameType.Name = "_PanelFrameType";
            this._PanelFrameType.Size = new System.Drawing.Size(359, 338);
            this._PanelFrameType.TabIndex = 13;
            // 
            // FrameControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.label2);
            this.Controls.Add(this._cbFrameType);
            this.Controls.Add(this._PanelFrameType);
            this.Name = "FrameControl";
            this.Size = new System.Drawing.Size(367, 369);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox _cbFrameType;
        private System.Windows.Forms.Panel _PanelFrameType;
    }
}
