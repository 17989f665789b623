using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.Components.Controls.Rtk
{
    /// <summary>
    /// Panel of the Bluetooth modem link parameter.
    /// </summary>
    internal class LinkParameterBluetoothModemControl : LinkParameterControl
    {
        public LinkParameterBluetoothModemControl(ISsiRtkSurvey rtk)
            : base(rtk)
        {
        }
    }
}
