/*
 * Dialog that lists the source table rows returned by the load delegate and lets the user choose
 * one mount point. Each row is a string array spread across the columns, with its first element as
 * the item text and key. SelectedMountPoint reads that text from the first selected row, and OK
 * and Cancel set DialogResult before closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    public partial class SourceTableDialog : Form
    {
        private readonly Func<IEnumerable<string[]>> _loadSourceTableDelegate;
        private readonly Action<string> _logErrorCallback;

        public SourceTableDialog(Func<IEnumerable<string[]>> loadSourceTableDelegate, Action<string> logCallback)
        {
            InitializeComponent();
            _loadSourceTableDelegate = loadSourceTableDelegate;
            _logErrorCallback = logCallback;
        }

        public string SelectedMountPoint
        {
            get
            {
                var item = listView1.SelectedItems.OfType<ListViewItem>().FirstOrDefault();
                return item == null ? string.Empty : item.Text;
            }
        }

        private void ButtonLoadSourceTableOnClick(object sender, EventArgs e)
        {
            // Clearing first makes a repeated load replace the list. If an SsiException is raised
            // partway through, the rows added before it stay listed and only its message goes to
            // the callback; other exceptions propagate.
            listView1.Items.Clear();
            try
            {
                _logErrorCallback("Loading source table ...");
                var sourceTable = _loadSourceTableDelegate();
                foreach (var entry in sourceTable)
                {
                    var item = new ListViewItem(entry)
                        {
                            Name = entry[0]
                        };
                    listView1.Items.Add(item);
                }
            }
            catch (SsiException ex)
            {
                _logErrorCallback("Error while loading source table. " + ex.Message);
            }
        }

        private void ButtonOKOnClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void ButtonCancelOnClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
