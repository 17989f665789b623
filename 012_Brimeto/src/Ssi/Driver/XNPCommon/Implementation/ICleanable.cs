namespace Brimeto.Ssi.Driver.XNPCommon.Implementation
{
    /// <summary>
    /// A feature implementation that releases its subscriptions when the driver is done with it.
    /// </summary>
    internal interface ICleanable
    {
        void Clean();
    }
}
