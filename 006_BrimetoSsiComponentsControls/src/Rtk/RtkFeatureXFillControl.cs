/*
 * Registers the XFill check box through SetActivationCheckBox; UpdateValue ticks it exactly when
 * IsRtkFeatureCreated is false.
 */
namespace Brimeto.Ssi.Components.Controls.Rtk
{
    public partial class RtkFeatureXFillControl : BooleanRtkFeatureControl
    {
        public RtkFeatureXFillControl()
        {
            InitializeComponent();
            SetActivationCheckBox(checkBoxXFill);
        }

        public override void UpdateValue()
        {
            checkBoxXFill.Checked = !IsRtkFeatureCreated;
        }
    }
}
