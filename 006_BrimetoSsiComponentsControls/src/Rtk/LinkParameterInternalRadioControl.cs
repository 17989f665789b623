/*
 * Windows Forms panel for choosing an internal radio channel for the survey's link. The radio
 * settings come from the LinkParameter setter or, on load, from the survey's current link
 * parameter. The Scan button starts an asynchronous channel scan whose completion callback moves
 * back to the UI thread and fills the combo box. Reading LinkParameter turns the current selection
 * into a new settings object.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using System.Windows.Forms;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    class LinkParameterInternalRadioControl : LinkParameterControl
    {
        /// <summary>
        /// The object a scan is ended on, and the source of the stored channel while the list is
        /// empty; replaced by the setter, by OnLoad and at each scan start.
        /// </summary>
        private ILinkParameterInternalRadioSettings _internalRadioSettings;

        private IContainer components;
        protected GroupBox groupBox1;
        private ComboBox comboBoxChannel;
        private Button buttonScan;
        private Label labelChannel;

        /// <summary>
        /// The true flag makes any call from code a compile error, so only the designer can use
        /// this constructor.
        /// </summary>
        [Obsolete("Only for WinForms Designer", true)]
        public LinkParameterInternalRadioControl()
        {
            InitializeComponent();
        }

        public LinkParameterInternalRadioControl(ISsiRtkSurvey rtk)
            : base(rtk)
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Without a current link parameter in the survey, the value given through the
            // LinkParameter setter is kept.
            if (Rtk == null || Rtk.SurveySettings == null || Rtk.SurveySettings.LinkParameter == null)
            {
                return;
            }

            // The as-cast gives null when the survey's link parameter is of another type, which
            // turns off the stored-channel fallback in the getter.
            _internalRadioSettings = Rtk.SurveySettings.LinkParameter as ILinkParameterInternalRadioSettings;
        }

        public override ILinkParameter LinkParameter
        {
            get
            {
                // Every read builds a fresh settings object from the survey. Only the channel is
                // copied into it: the selected one, or the stored one while the list is empty.
                var setting = (ILinkParameterInternalRadioSettings)Rtk.CreateLinkParameter(LinkParameterType.InternalRadio);
                
                // -1 means no channel. That happens when nothing is selected and no channel is
                // stored, and also when the selected item is the "scanning ..." text, which is not
                // an IRadioChannel.
                var id = -1;
                var selectedChannel = comboBoxChannel.SelectedItem as IRadioChannel;

                if (selectedChannel != null)
                {
                    id = selectedChannel.Id;
                }
                else if (comboBoxChannel.Items.Count == 0 && _internalRadioSettings != null)
                {
                    id = _internalRadioSettings.ChannelId;
                }
                setting.ChannelId = id;
                
                return setting;
            }

            set
            {
                _internalRadioSettings = value as ILinkParameterInternalRadioSettings;
            }
        }

        private void ButtonScanOnClick(object sender, EventArgs e)
        {
            // The placeholder becomes the only, selected item, so any read of LinkParameter during
            // the scan finds no IRadioChannel and no empty list, and yields -1.
            comboBoxChannel.Items.Clear();
            comboBoxChannel.Items.Add("scanning ...");
            comboBoxChannel.SelectedIndex = 0;

            // Read after the placeholder is selected, so these settings carry ChannelId -1; they
            // are kept so the callback ends the scan on the same object it began on.
            var sett = (ILinkParameterInternalRadioSettings)LinkParameter;
            _internalRadioSettings = sett;

            sett.BeginScanForChannels(ScanForChannelsfinished);
        }

        private void ScanForChannelsfinished(IAsyncResult ar)
        {
            // The scan may complete on another thread; Invoke reruns this method on the UI thread
            // before the combo box is touched.
            if (InvokeRequired)
            {
                Invoke(new Action<IAsyncResult>(ScanForChannelsfinished), ar);
                return;
            }
            try
            {
                var channels = _internalRadioSettings.EndScanForChannels(ar);

                comboBoxChannel.Items.Clear();
                comboBoxChannel.SelectedIndex = -1;
                // A channel marked in use becomes the selection, and if several are, the last one
                // wins; with none in use, the first item is picked below.
                foreach (IRadioChannel channel in channels)
                {
                    comboBoxChannel.Items.Add(channel);
                    if (channel.InUse == true)
                    {
                        comboBoxChannel.SelectedItem = channel;
                    }
                }
                if (comboBoxChannel.SelectedIndex == -1 && comboBoxChannel.Items.Count > 0)
                {
                    comboBoxChannel.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                // On any scan error the message is shown and the list is left empty, so
                // LinkParameter then falls back to the stored channel.
                MessageBox.Show(ex.Message, "Channel Scan Error");
                comboBoxChannel.Items.Clear();
                comboBoxChannel.SelectedIndex = -1;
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
        /// Designer-generated layout; the Scan button's Click handler is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            groupBox1 = new GroupBox();
            comboBoxChannel = new ComboBox();
            buttonScan = new Button();
            labelChannel = new Label();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(comboBoxChannel);
            groupBox1.Controls.Add(buttonScan);
            groupBox1.Controls.Add(labelChannel);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(271, 150);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Radio settings";
            // 
            // comboBoxChannel
            // 
            comboBoxChannel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            comboBoxChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxChannel.FormattingEnabled = true;
            comboBoxChannel.Location = new Point(19, 32);
            comboBoxChannel.Name = "comboBoxChannel";
            comboBoxChannel.Size = new Size(178, 21);
            comboBoxChannel.TabIndex = 9;
            // 
            // buttonScan
            // 
            buttonScan.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonScan.Location = new Point(203, 30);
            buttonScan.Name = "buttonScan";
            buttonScan.Size = new Size(62, 23);
            buttonScan.TabIndex = 8;
            buttonScan.Text = "Scan";
            buttonScan.UseVisualStyleBackColor = true;
            buttonScan.Click += ButtonScanOnClick;
            // 
            // labelChannel
            // 
            labelChannel.AutoSize = true;
            labelChannel.Location = new Point(6, 16);
            labelChannel.Name = "labelChannel";
            labelChannel.Size = new Size(49, 13);
            labelChannel.TabIndex = 7;
            labelChannel.Text = "Channel:";
            // 
            // LinkParameterInternalRadioControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(groupBox1);
            Name = "LinkParameterInternalRadioControl";
            Size = new Size(271, 150);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

    }
}
