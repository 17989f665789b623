namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Settings of the link parameter internal bluetooth.
    /// </summary>
    public interface ILinkParameterInternalBluetoothSettings : ILinkParameter
    {
    }
}
