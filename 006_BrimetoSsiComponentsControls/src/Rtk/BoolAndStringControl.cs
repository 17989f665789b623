/*
 * Two abstract bases copy a WinForms input into a read-only property: Active follows a check box's
 * Checked state from attach time and on each CheckStateChanged. Text follows a text box on each
 * TextChanged, and each new value is passed to the callback given at attach time.
 */
using System;
using System.Windows.Forms;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    public abstract class BooleanRtkFeatureControl : RtkFeatureControl
    {
        internal void SetActivationCheckBox(CheckBox box)
        {
            // Reads the state once at attach, so Active is correct before any change event fires.
            Active = box.Checked;
            box.CheckStateChanged += BoxOnCheckStateChanged;
        }

        private void BoxOnCheckStateChanged(object sender, EventArgs e)
        {
            Active = ((CheckBox)sender).Checked;
        }

        public bool Active { get; private set; }
    }

    public abstract class StringRtkFeatureControl : RtkFeatureControl
    {
        private Action<string> _consumeUserInput;

        internal void SetInputBox(TextBox box, Action<string> input)
        {
            // Text starts empty rather than taking the box's current text, and follows the box
            // only from its next TextChanged.
            Text = string.Empty;
            box.TextChanged += OnTextChanged;

            _consumeUserInput = input;
        }

        private void OnTextChanged(object sender, EventArgs e)
        {
            Text = ((TextBox)sender).Text;
            _consumeUserInput.Invoke(Text);
        }

        public string Text { get; private set; }

    }
}
