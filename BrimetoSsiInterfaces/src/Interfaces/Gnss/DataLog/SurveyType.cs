namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Available survey types
    /// </summary>
    public enum SurveyType
    {
    }
}
