namespace TelreVia.Controls.Vision
{
    partial class CameraInteractionControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.TrackBar trackBarDigitalZoom;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem changeCameraToolStripMenuItem;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.changeCameraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trackBarDigitalZoom = new System.Windows.Forms.TrackBar();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDigitalZoom)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            this.pictureBox.ContextMenuStrip = this.contextMenuStrip;
            this.pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox.Location = new System.Drawing.Point(0, 0);
            this.pictureBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(1035, 574);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox.TabIndex = 1;
            this.pictureBox.TabStop = false;
            this.pictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PictureBoxOnMouseClick);
            this.pictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PictureBoxOnMouseDown);
            this.pictureBox.MouseLeave += new System.EventHandler(this.PictureBoxOnMouseLeave);
            this.pictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PictureBoxOnMouseMove);
            this.pictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PictureBoxOnMouseUp);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeCameraToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(184, 28);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStripOnOpening);
            // 
            // changeCameraToolStripMenuItem
            // 
            this.changeCameraToolStripMenuItem.Name = "changeCameraToolStripMenuItem";
            this.changeCameraToolStripMenuItem.Size = new System.Drawing.Size(183, 24);
            this.changeCameraToolStripMenuItem.Text = "Change Camera";
            // 
            // trackBarDigitalZoom
            // 
            this.trackBarDigitalZoom.Dock = System.Windows.Forms.DockStyle.Right;
            this.trackBarDigitalZoom.Enabled = false;
            this.trackBarDigitalZoom.LargeChange = 1;
            this.trackBarDigitalZoom.Location = new System.Drawing.Point(1035, 0);
            this.trackBarDigitalZoom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.trackBarDigitalZoom.Name = "trackBarDigitalZoom";
            this.trackBarDigitalZoom.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarDigitalZoom.Size = new System.Drawing.Size(56, 574);
            this.trackBarDigitalZoom.TabIndex = 2;
            this.trackBarDigitalZoom.Scroll += new System.EventHandler(this.TrackBarDigitalZoomOnScroll);
            // 
            // CameraInteractionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.trackBarDigitalZoom);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "CameraInteractionControl";
            this.Size = new System.Drawing.Size(1091, 574);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDigitalZoom)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
