/*
 * Shows a fixed list of driver names in a drop-down, preselects the one saved in application
 * settings, and on OK saves the chosen name back. The combo box binds to a dictionary, so each
 * item is a KeyValuePair. Its Key is shown and saved, and its Value is returned through
 * DriverName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelreVia.Properties;

namespace TelreVia
{
    /// <summary>
    /// Loads the Drivers into the LoadManger
    /// </summary>
    public class LoadDriverForm : Form
    {
        private IContainer components;
        private ComboBox comboBox_Drivers;
        private Label label1;
        private Button button_OK;

        /// <summary>
        /// Constructor
        /// </summary>
        public LoadDriverForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The drivername
        /// </summary>
        public string DriverName
        {
            get
            {
                // Null when nothing is selected, since SelectedValue is then null.
                return comboBox_Drivers.SelectedValue as string;
            }
        }

        private void LoadDriverForm_Load(object sender, EventArgs e)
        {
            Dictionary<string, string> drivernames = LoadDriversNames();
            // BindingSource turns each dictionary entry into a KeyValuePair item. DisplayMember
            // and ValueMember pick its Key for the text and its Value for SelectedValue.
            comboBox_Drivers.DataSource = new BindingSource(drivernames, null);
            comboBox_Drivers.DisplayMember = "Key";
            comboBox_Drivers.ValueMember = "Value";

            string latestDriverUsed = Settings.Default.Drivername;
            // FindString matches the start of the display text without regard to case and returns
            // -1 when nothing matches, e.g. a saved name no longer in the list. The first entry is
            // then selected.
            int index = comboBox_Drivers.FindString(latestDriverUsed);
            comboBox_Drivers.SelectedIndex = index < 0 ? 0 : index;
        }

        private Dictionary<string, string> LoadDriversNames()
        {
            // Keys are the names shown and stored in settings; values are the strings DriverName
            // hands out.
            Dictionary<string, string> drivers = new Dictionary<string, string>{
                {"Focus30", "Brimeto.Ssi.Driver.CarpoBased.Driver.Focus30.Windows"},
                {"HiltiPOS", "Brimeto.Ssi.Driver.CarpoBased.Driver.HiltiPOS.Windows"},
                {"M3", "Brimeto.Ssi.Driver.CarpoBased.Driver.M3.Windows"},
                {"PLT", "Brimeto.Ssi.Driver.CarpoBased.Driver.PLT.Windows"},
                {"RSeries", "Brimeto.Ssi.Driver.CarpoBased.Driver.RSeries.Windows"},
                {"SP80", "Brimeto.Ssi.Driver.CarpoBased.Driver.SP80.Windows"},
                {"SSeries", "Brimeto.Ssi.Driver.CarpoBased.Driver.SSeries.Windows"},
                {"XSeries", "Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Windows"},
                {"SXSeries", "Brimeto.Ssi.Driver.XNPSharp.SXSeries.Windows"}
            };

            return drivers;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // Any exception while saving is swallowed; the button's DialogResult of OK still
            // closes the dialog.
            try
            {
                if (comboBox_Drivers.SelectedItem != null)
                {
                    // Only the Key is saved, matching the display text that LoadDriverForm_Load
                    // searches for next time.
                    KeyValuePair<string, string> kv = (KeyValuePair<string, string>)comboBox_Drivers.SelectedItem;
                    Properties.Settings.Default.Drivername = kv.Key;
                    Properties.Settings.Default.Save();
                }
            }
            catch (Exception)
            {
               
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

        private void InitializeComponent()
        {
            this.comboBox_Drivers = new ComboBox();
            this.label1 = new Label();
            this.button_OK = new Button();
            this.SuspendLayout();
            // 
            // comboBox_Drivers
            // 
            this.comboBox_Drivers.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.comboBox_Drivers.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Drivers.FormattingEnabled = true;
            this.comboBox_Drivers.Location = new Point(12, 54);
            this.comboBox_Drivers.Name = "comboBox_Drivers";
            this.comboBox_Drivers.Size = new Size(498, 24);
            this.comboBox_Drivers.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(142, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Instrument Name:";
            // 
            // button_OK
            // 
            this.button_OK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.button_OK.DialogResult = DialogResult.OK;
            this.button_OK.Location = new Point(406, 105);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new Size(104, 31);
            this.button_OK.TabIndex = 2;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            // 
            // LoadDriverForm
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(522, 148);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox_Drivers);
            this.Name = "LoadDriverForm";
            this.Text = "LoadDriverForm";
            this.Load += new EventHandler(this.LoadDriverForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
