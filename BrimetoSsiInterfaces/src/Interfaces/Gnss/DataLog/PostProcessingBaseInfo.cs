namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    ///     Information about the base used to assess the post processing.
    /// </summary>
    public class PostProcessingBaseInfo
    {

    }
}
