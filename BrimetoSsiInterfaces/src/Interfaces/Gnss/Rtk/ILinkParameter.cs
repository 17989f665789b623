namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Parameter of type link parameter.
    /// </summary>
    public interface ILinkParameter
    {
        /// <summary>
        /// Gets the type of the link parameter.
        /// </summary>
        LinkParameterType Type { get; }
    }
}
