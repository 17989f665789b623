using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi.Components.Controls.Connection
{
    /// <summary>
    /// Manual connection dialog: the user picks one of the sensor's connection types and edits the
    /// connection parameters the sensor creates for it.
    /// </summary>
    public class ConnectionSettingsDialog : Form
    {
        private readonly ISensor _sensor;
        private List<IConnectionParameter> _connectionParameters = new List<IConnectionParameter>();

        private System.ComponentModel.IContainer components = null;
        private Label labelConnectionType;
        private ComboBox comboBoxConnectionType;
        private ListBox listBoxParameters;
        private PropertyGrid propertyGridParameter;
        private Button buttonOK;
        private Button buttonCancel;

        /// <summary>
        /// Initialise the dialog with the connection types the sensor supports; the first one is
        /// selected.
        /// </summary>
        /// <param name="sensor">The sensor to connect.</param>
        public ConnectionSettingsDialog(ISensor sensor)
        {
            InitializeComponent();
            // Must be set before an item is selected, because the selection handler reads it.
            _sensor = sensor;
            foreach (var connectionType in _sensor.ListSupportedConnectionTypes())
            {
                comboBoxConnectionType.Items.Add(connectionType);
            }
            if (comboBoxConnectionType.Items.Count > 0)
            {
                // Raises SelectedIndexChanged, which fills the parameter list. This is why _sensor
                // is assigned above first.
                comboBoxConnectionType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Gets the selected connection type, Undefined when the sensor lists none.
        /// </summary>
        public ConnectionType ConnectionType
        {
            // SelectedItem is null when nothing is listed, and that becomes Undefined.
            get { return comboBoxConnectionType.SelectedItem as ConnectionType? ?? ConnectionType.Undefined; }
        }

        /// <summary>
        /// Gets the connection parameters of the selected connection type, as edited.
        /// </summary>
        public IEnumerable<IConnectionParameter> ConnectionParameters
        {
            // Returns the very objects the property grid edits. The list is replaced whenever the
            // type changes.
            get { return _connectionParameters; }
        }

        private void ComboBoxConnectionTypeOnSelectedIndexChanged(object sender, EventArgs e)
        {
            // A new type gets new parameters from the sensor; edits of the previous type are dropped.
            _connectionParameters = _sensor.ListSupportedConnectionParameterTypes(ConnectionType)
                .Select(_sensor.CreateConnectionParameter).ToList();
            listBoxParameters.Items.Clear();
            foreach (var connectionParameter in _connectionParameters)
            {
                listBoxParameters.Items.Add(connectionParameter);
            }
            // Cleared first so the grid never shows a parameter of the previous type, and stays
            // empty when the new type has none.
            propertyGridParameter.SelectedObject = null;
            if (listBoxParameters.Items.Count > 0)
            {
                // Raises the list box handler, which shows this parameter in the grid.
                listBoxParameters.SelectedIndex = 0;
            }
        }

        private void ListBoxParametersOnSelectedIndexChanged(object sender, EventArgs e)
        {
            propertyGridParameter.SelectedObject = listBoxParameters.SelectedItem;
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
            this.labelConnectionType = new System.Windows.Forms.Label();
            this.comboBoxConnectionType = new System.Windows.Forms.ComboBox();
            this.listBoxParameters = new System.Windows.Forms.ListBox();
            this.propertyGridParameter = new System.Windows.Forms.PropertyGrid();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelConnectionType
            // 
            this.labelConnectionType.AutoSize = true;
            this.labelConnectionType.Location = new System.Drawing.Point(12, 15);
            this.labelConnectionType.Name = "labelConnectionType";
            this.labelConnectionType.Size = new System.Drawing.Size(90, 13);
            this.labelConnectionType.TabIndex = 0;
            this.labelConnectionType.Text = "Connection type:";
            // 
            // comboBoxConnectionType
            // 
            this.comboBoxConnectionType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxConnectionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConnectionType.FormattingEnabled = true;
            this.comboBoxConnectionType.Location = new System.Drawing.Point(108, 12);
            this.comboBoxConnectionType.Name = "comboBoxConnectionType";
            this.comboBoxConnectionType.Size = new System.Drawing.Size(264, 21);
            this.comboBoxConnectionType.TabIndex = 1;
            this.comboBoxConnectionType.SelectedIndexChanged += new System.EventHandler(this.ComboBoxConnectionTypeOnSelectedIndexChanged);
            // 
            // listBoxParameters
            // 
            this.listBoxParameters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listBoxParameters.FormattingEnabled = true;
            this.listBoxParameters.Location = new System.Drawing.Point(12, 42);
            this.listBoxParameters.Name = "listBoxParameters";
            this.listBoxParameters.Size = new System.Drawing.Size(120, 212);
            this.listBoxParameters.TabIndex = 2;
            this.listBoxParameters.SelectedIndexChanged += new System.EventHandler(this.ListBoxParametersOnSelectedIndexChanged);
            // 
            // propertyGridParameter
            // 
            this.propertyGridParameter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyGridParameter.Location = new System.Drawing.Point(138, 42);
            this.propertyGridParameter.Name = "propertyGridParameter";
            this.propertyGridParameter.Size = new System.Drawing.Size(234, 212);
            this.propertyGridParameter.TabIndex = 3;
            this.propertyGridParameter.ToolbarVisible = false;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(216, 266);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(297, 266);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // ConnectionSettingsDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(384, 301);
            this.Controls.Add(this.labelConnectionType);
            this.Controls.Add(this.comboBoxConnectionType);
            this.Controls.Add(this.listBoxParameters);
            this.Controls.Add(this.propertyGridParameter);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.Name = "ConnectionSettingsDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Connection settings";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
