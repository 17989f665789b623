namespace Brimeto.Zenlelix.IO
{
    /// <summary>
    /// Called while a connect waits, so that the caller's window stays responsive (for example
    /// Application.DoEvents).
    /// </summary>
    public delegate void ApplicationDoEvents();
}
