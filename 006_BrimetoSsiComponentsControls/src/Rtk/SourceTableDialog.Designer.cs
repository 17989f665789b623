namespace Brimeto.Ssi.Components.Controls.Rtk
{
    public partial class SourceTableDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.listView1 = new System.Windows.Forms.ListView();
            this.chMountPoint = new System.Windows.Forms.ColumnHeader();
            this.chIdentifier = new System.Windows.Forms.ColumnHeader();
            this.chFormat = new System.Windows.Forms.ColumnHeader();
            this.chFormatDetails = new System.Windows.Forms.ColumnHeader();
            this.chCarrierPhaseData = new System.Windows.Forms.ColumnHeader();
            this.chNavigationSystem = new System.Windows.Forms.ColumnHeader();
            this.chNetwork = new System.Windows.Forms.ColumnHeader();
            this.chCountry = new System.Windows.Forms.ColumnHeader();
            this.chLatitude = new System.Windows.Forms.ColumnHeader();
            this.chLongitude = new System.Windows.Forms.ColumnHeader();
            this.chNMEA = new System.Windows.Forms.ColumnHeader();
            this.chSolution = new System.Windows.Forms.ColumnHeader();
            this.chGenerator = new System.Windows.Forms.ColumnHeader();
            this.chCompression = new System.Windows.Forms.ColumnHeader();
            this.chAuthentication = new System.Windows.Forms.ColumnHeader();
            this.chFee = new System.Windows.Forms.ColumnHeader();
            this.chBitrate = new System.Windows.Forms.ColumnHeader();
            this.chRemark = new System.Windows.Forms.ColumnHeader();
            this.buttonLoadSrcTable = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chMountPoint,
            this.chIdentifier,
            this.chFormat,
            this.chFormatDetails,
            this.chCarrierPhaseData,
            this.chNavigationSystem,
            this.chNetwork,
            this.chCountry,
            this.chLatitude,
            this.chLongitude,
            this.chNMEA,
            this.chSolution,
            this.chGenerator,
            this.chCompression,
            this.chAuthentication,
            this.chFee,
            this.chBitrate,
            this.chRemark});
            this.listView1.Location = new System.Drawing.Point(12, 42);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(384, 203);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // chMountPoint
            // 
            this.chMountPoint.Text = "Mount point";
            this.chMountPoint.Width = 110;
            // 
            // chIdentifier
            // 
            this.chIdentifier.Text = "Identifier";
            this.chIdentifier.Width = 55;
            // 
            // chFormat
            // 
            this.chFormat.Text = "Format";
            this.chFormat.Width = 46;
            // 
            // chFormatDetails
            // 
            this.chFormatDetails.Text = "Format details";
            this.chFormatDetails.Width = 84;
            // 
            // chCarrierPhaseData
            // 
            this.chCarrierPhaseData.Text = "Carrier phase data";
            this.chCarrierPhaseData.Width = 102;
            // 
            // chNavigationSystem
            // 
            this.chNavigationSystem.Text = "Navigation system";
            this.chNavigationSystem.Width = 106;
            // 
            // chNetwork
            // 
            this.chNetwork.Text = "Network";
            this.chNetwork.Width = 55;
            // 
            // chCountry
            // 
            this.chCountry.Text = "Country";
            this.chCountry.Width = 50;
            // 
            // chLatitude
            // 
            this.chLatitude.Text = "Latitude";
            this.chLatitude.Width = 52;
            // 
            // chLongitude
            // 
            this.chLongitude.Text = "Longitude";
            // 
            // chNMEA
            // 
            this.chNMEA.Text = "NMEA";
            this.chNMEA.Width = 45;
            // 
            // chSolution
            // 
            this.chSolution.Text = "Solution";
            this.chSolution.Width = 54;
            // 
            // chGenerator
            // 
            this.chGenerator.Text = "Generator";
            // 
            // chCompression
            // 
            this.chCompression.Text = "Compression";
            this.chCompression.Width = 75;
            // 
            // chAuthentication
            // 
            this.chAuthentication.Text = "Authentication";
            this.chAuthentication.Width = 84;
            // 
            // chFee
            // 
            this.chFee.Text = "Fee";
            this.chFee.Width = 30;
            // 
            // chBitrate
            // 
            this.chBitrate.Text = "Bitrate";
            this.chBitrate.Width = 43;
            // 
            // chRemark
            // 
            this.chRemark.Text = "Remark";
            this.chRemark.Width = 113;
            // 
            // buttonLoadSrcTable
            // 
            this.buttonLoadSrcTable.Location = new System.Drawing.Point(12, 13);
            this.buttonLoadSrcTable.Name = "buttonLoadSrcTable";
            this.buttonLoadSrcTable.Size = new System.Drawing.Size(134, 23);
            this.buttonLoadSrcTable.TabIndex = 1;
            this.buttonLoadSrcTable.Text = "Load Source Table";
            this.buttonLoadSrcTable.UseVisualStyleBackColor = true;
            this.buttonLoadSrcTable.Click += new System.EventHandler(this.ButtonLoadSourceTableOnClick);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(321, 251);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.ButtonCancelOnClick);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(240, 251);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.ButtonOKOnClick);
            // 
            // SourceTableDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 286);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonLoadSrcTable);
            this.Controls.Add(this.listView1);
            this.Name = "SourceTableDialog";
            this.Text = "Mountpoint missing";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Button buttonLoadSrcTable;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.ColumnHeader chMountPoint;
        private System.Windows.Forms.ColumnHeader chIdentifier;
        private System.Windows.Forms.ColumnHeader chFormat;
        private System.Windows.Forms.ColumnHeader chFormatDetails;
        private System.Windows.Forms.ColumnHeader chCarrierPhaseData;
        private System.Windows.Forms.ColumnHeader chNavigationSystem;
        private System.Windows.Forms.ColumnHeader chNetwork;
        private System.Windows.Forms.ColumnHeader chCountry;
        private System.Windows.Forms.ColumnHeader chLatitude;
        private System.Windows.Forms.ColumnHeader chLongitude;
        private System.Windows.Forms.ColumnHeader chNMEA;
        private System.Windows.Forms.ColumnHeader chSolution;
        private System.Windows.Forms.ColumnHeader chGenerator;
        private System.Windows.Forms.ColumnHeader chCompression;
        private System.Windows.Forms.ColumnHeader chAuthentication;
        private System.Windows.Forms.ColumnHeader chFee;
        private System.Windows.Forms.ColumnHeader chBitrate;
        private System.Windows.Forms.ColumnHeader chRemark;
    }
}
