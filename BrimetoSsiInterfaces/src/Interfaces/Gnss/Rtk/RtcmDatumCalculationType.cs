namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Calculation types of an RTCM datum transformation
    /// </summary>
    public enum RtcmDatumCalculationType
    {
    }
}
