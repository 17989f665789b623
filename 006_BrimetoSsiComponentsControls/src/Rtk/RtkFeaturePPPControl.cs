using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    /// <summary>
    /// Panel of the PPP feature: edits the feature's name.
    /// </summary>
    public class RtkFeaturePPPControl : StringRtkFeatureControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxName;

        /// <summary>
        /// InitializeComponent must run first, because SetInputBox needs textBoxName to exist.
        /// </summary>
        public RtkFeaturePPPControl()
        {
            InitializeComponent();
            // Edits in the text box are written back to the feature's Name through this setter.
            SetInputBox(textBoxName, x => (RtkFeature as IRtkFeaturePPP).Name = x);
        }

        /// <summary>
        /// The box is filled from the feature only while IsRtkFeatureCreated is false. Otherwise
        /// the text stays as it is.
        /// </summary>
        public override void UpdateValue()
        {
            if (!IsRtkFeatureCreated)
            {
                // If RtkFeature is not an IRtkFeaturePPP, the cast yields null and this line
                // throws NullReferenceException.
                textBoxName.Text = (RtkFeature as IRtkFeaturePPP).Name;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "PPP Name";
            this.textBoxName.Location = new System.Drawing.Point(3, 18);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(106, 20);
            this.textBoxName.TabIndex = 1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.label1);
            this.Name = "RtkFeaturePPPControl";
            this.Size = new System.Drawing.Size(112, 42);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
