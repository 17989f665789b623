namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Available link parameter types
    /// </summary>
    public enum LinkParameterType
    {
        /// <summary>Internal radio</summary>
        InternalRadio = 0,

        /// <summary>External radio</summary>
        ExternalRadio = 1,

        /// <summary>Internal modem</summary>
        InternalModem = 2,

        /// <summary>External modem</summary>
        ExternalModem = 3,

        /// <summary>Controller modem</summary>
        ControllerModem = 4,

        /// <summary>Bluetooth modem</summary>
        BluetoothModem = 5,

        /// <summary>Internal internet</summary>
        InternalInternet = 6,

        /// <summary>External internet</summary>
        ExternalInternet = 7,

        /// <summary>Controller internet</summary>
        ControllerInternet = 8,

        /// <summary>Internal bluetooth</summary>
        InternalBluetooth = 11,

        /// <summary>Satellite</summary>
        Satellite = 13,

        /// <summary>RTX satellite</summary>
        RTXSatellite = 14,

        /// <summary>PPP service</summary>
        PPPService = 15
    }
}
