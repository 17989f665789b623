namespace Brimeto.Ssi.Components.Controls.Rtk
{
    partial class CorrectionDataSourceBluetoothRoverControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelBaseIndex;
        private System.Windows.Forms.NumericUpDown numericUpDownBaseIndex;
        private System.Windows.Forms.TextBox textBoxAdress;
        private System.Windows.Forms.ListView listViewDevices;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderAdress;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonReconnect;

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
            this.labelBaseIndex = new System.Windows.Forms.Label();
            this.numericUpDownBaseIndex = new System.Windows.Forms.NumericUpDown();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.listViewDevices = new System.Windows.Forms.ListView();
            this.columnHeaderName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderAdress = new System.Windows.Forms.ColumnHeader();
            this.textBoxAdress = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonReconnect = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBaseIndex)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonReconnect);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBoxAdress);
            this.groupBox1.Controls.Add(this.listViewDevices);
            this.groupBox1.Controls.Add(this.buttonSearch);
            this.groupBox1.Controls.Add(this.numericUpDownBaseIndex);
            this.groupBox1.Controls.Add(this.labelBaseIndex);
            this.groupBox1.Controls.SetChildIndex(this.labelBaseIndex, 0);
            this.groupBox1.Controls.SetChildIndex(this.numericUpDownBaseIndex, 0);
            this.groupBox1.Controls.SetChildIndex(this.buttonSearch, 0);
            this.groupBox1.Controls.SetChildIndex(this.listViewDevices, 0);
            this.groupBox1.Controls.SetChildIndex(this.textBoxAdress, 0);
            this.groupBox1.Controls.SetChildIndex(this.label2, 0);
            this.groupBox1.Controls.SetChildIndex(this.buttonReconnect, 0);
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
            // buttonSearch
            // 
            this.buttonSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSearch.Location = new System.Drawing.Point(24, 104);
            this.buttonSearch.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(220, 29);
            this.buttonSearch.TabIndex = 17;
            this.buttonSearch.Text = "Search for devices";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.ButtonSearchOnClick);
            // 
            // listViewDevices
            // 
            this.listViewDevices.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewDevices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName,
            this.columnHeaderAdress});
            this.listViewDevices.Location = new System.Drawing.Point(25, 137);
            this.listViewDevices.Margin = new System.Windows.Forms.Padding(2);
            this.listViewDevices.Name = "listViewDevices";
            this.listViewDevices.Size = new System.Drawing.Size(220, 88);
            this.listViewDevices.TabIndex = 18;
            this.listViewDevices.UseCompatibleStateImageBehavior = false;
            this.listViewDevices.View = System.Windows.Forms.View.Details;
            this.listViewDevices.SelectedIndexChanged += new System.EventHandler(this.ListViewDevicesOnSelectedIndexChanged);
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "Name";
            this.columnHeaderName.Width = 80;
            // 
            // columnHeaderAdress
            // 
            this.columnHeaderAdress.Text = "Address";
            this.columnHeaderAdress.Width = 80;
            // 
            // textBoxAdress
            // 
            this.textBoxAdress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxAdress.Location = new System.Drawing.Point(101, 229);
            this.textBoxAdress.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxAdress.Name = "textBoxAdress";
            this.textBoxAdress.Size = new System.Drawing.Size(145, 20);
            this.textBoxAdress.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 232);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Base address:";
            // 
            // buttonReconnect
            // 
            this.buttonReconnect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReconnect.Location = new System.Drawing.Point(24, 265);
            this.buttonReconnect.Name = "buttonReconnect";
            this.buttonReconnect.Size = new System.Drawing.Size(219, 29);
            this.buttonReconnect.TabIndex = 22;
            this.buttonReconnect.Text = "Reconnect";
            this.buttonReconnect.UseVisualStyleBackColor = true;
            this.buttonReconnect.Click += new System.EventHandler(this.ButtonReconnectOnClick);
            // 
            // CorrectionDataSourceBluetoothRoverControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CorrectionDataSourceBluetoothRoverControl";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBaseIndex)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
