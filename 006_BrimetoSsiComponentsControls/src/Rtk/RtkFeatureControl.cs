/*
 * Abstract base for RTK feature editors: it holds the feature object and its newly-created flag,
 * and subclasses implement UpdateValue to refresh their display from them.
 */
using System.Windows.Forms;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    public abstract class RtkFeatureControl : UserControl
    {
        protected RtkFeatureControl()
        {
        }

        public IRtkFeature RtkFeature { get; set; }

        public bool IsRtkFeatureCreated { get; set; }

        public abstract void UpdateValue();
    }
}
