using System.Drawing;
using System.Windows.Forms;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    /// <summary>
    /// Base of the panels of a correction data source with a selectable data format. The panel's
    /// group box holds the format at its top; derived panels add their fields below it.
    /// </summary>
    /// <typeparam name="T">The settings interface of the correction data source.</typeparam>
    internal class CorrectionDataSourceAdvancedControl<T> : CorrectionDataSourceControl where T : class, ICorrectionDataSourceAdvanced
    {
        protected GroupBox groupBox1;
        private Label labelDataFormat;
        private ComboBox comboBoxDataFormat;

        /// <summary>
        /// Only for the WinForms designer: the panel has no survey.
        /// </summary>
        protected CorrectionDataSourceAdvancedControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialise a panel for a survey.
        /// </summary>
        /// <param name="rtk">The RTK survey the correction data source is for.</param>
        protected CorrectionDataSourceAdvancedControl(ISsiRtkSurvey rtk)
            : base(rtk)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets the settings of the correction data source.
        /// </summary>
        protected T Settings { get; private set; }

        /// <summary>
        /// Gets or sets the correction data source. Reading it stores the selected data format in
        /// the settings.
        /// </summary>
        public override ICorrectionDataSource CorrectionDataSource
        {
            get
            {
                if (comboBoxDataFormat.SelectedItem != null)
                {
                    Settings.DataFormat = (CorrectionDataFormat)comboBoxDataFormat.SelectedItem;
                }
                return Settings;
            }
            set
            {
                Settings = (T)value;
                comboBoxDataFormat.Items.Clear();
                foreach (CorrectionDataFormat format in Settings.ListSupportedCorrectionDataFormats())
                {
                    comboBoxDataFormat.Items.Add(format);
                }
                comboBoxDataFormat.SelectedItem = Settings.DataFormat;
            }
        }

        private void InitializeComponent()
        {
            groupBox1 = new GroupBox();
            labelDataFormat = new Label();
            comboBoxDataFormat = new ComboBox();
            groupBox1.SuspendLayout();
            SuspendLayout();
            groupBox1.Controls.Add(comboBoxDataFormat);
            groupBox1.Controls.Add(labelDataFormat);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(271, 300);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            labelDataFormat.AutoSize = true;
            labelDataFormat.Location = new Point(6, 16);
            labelDataFormat.Name = "labelDataFormat";
            labelDataFormat.Size = new Size(68, 13);
            labelDataFormat.TabIndex = 0;
            labelDataFormat.Text = "Data format:";
            comboBoxDataFormat.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            comboBoxDataFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxDataFormat.FormattingEnabled = true;
            comboBoxDataFormat.Location = new Point(25, 32);
            comboBoxDataFormat.Name = "comboBoxDataFormat";
            comboBoxDataFormat.Size = new Size(221, 21);
            comboBoxDataFormat.TabIndex = 1;
            Controls.Add(groupBox1);
            Size = new Size(271, 300);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
