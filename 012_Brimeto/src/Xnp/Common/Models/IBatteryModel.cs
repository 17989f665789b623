namespace Brimeto.Xnp.Common.Models
{
    /// <summary>
    /// Holds the last battery status.
    /// </summary>
    interface IBatteryModel
    {
    }
}
