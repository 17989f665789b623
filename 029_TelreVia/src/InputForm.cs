using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelreVia
{
    /// <summary>
    /// Asks the user for one line of text, such as the key of a Wi-Fi network.
    /// </summary>
    public class InputForm : Form
    {
        private IContainer components;
        private TextBox textBox_Value;
        private Button button_OK;
        private Button button_Cancel;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="caption">The window's title.</param>
        public InputForm(string caption)
        {
            InitializeComponent();
            // The caption is set after InitializeComponent, which would otherwise overwrite it
            // with "InputForm".
            this.Text = caption;
        }

        /// <summary>
        /// The text entered.
        /// </summary>
        public string Value
        {
            get
            {
                // Holds the typed text whichever button closed the form; callers check the dialog
                // result.
                return textBox_Value.Text;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// OK and Cancel carry dialog results, so either one closes a modal form; Enter and Escape
        /// press them through AcceptButton and CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox_Value = new TextBox();
            this.button_OK = new Button();
            this.button_Cancel = new Button();
            this.SuspendLayout();
            // 
            // textBox_Value
            // 
            this.textBox_Value.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.textBox_Value.Location = new Point(12, 19);
            this.textBox_Value.Name = "textBox_Value";
            this.textBox_Value.Size = new Size(384, 22);
            this.textBox_Value.TabIndex = 0;
            // 
            // button_OK
            // 
            this.button_OK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.button_OK.DialogResult = DialogResult.OK;
            this.button_OK.Location = new Point(182, 60);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new Size(104, 31);
            this.button_OK.TabIndex = 1;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            // 
            // button_Cancel
            // 
            this.button_Cancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.button_Cancel.Location = new Point(292, 60);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new Size(104, 31);
            this.button_Cancel.TabIndex = 2;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // InputForm
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(408, 103);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.textBox_Value);
            this.Name = "InputForm";
            this.Text = "InputForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
