/*
 * Binds a text box to an RTK feature's user identification: SetInputBox is given a setter that
 * stores a string in UserId, and UpdateValue copies UserId into the box only while
 * IsRtkFeatureCreated is false.
 */
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    public partial class RtkFeatureUserIdControl : StringRtkFeatureControl
    {
        public RtkFeatureUserIdControl()
        {
            InitializeComponent();
            SetInputBox(textBoxUserId, x => (RtkFeature as IRtkFeatureUserIdentification).UserId = x);
        }

        public override void UpdateValue()
        {
            if (!IsRtkFeatureCreated)
            {
                textBoxUserId.Text = (RtkFeature as IRtkFeatureUserIdentification).UserId;
            }
        }
    }
}
