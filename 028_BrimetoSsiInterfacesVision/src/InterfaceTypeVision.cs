/*
 * Extends InterfaceType with one static identifier, Vision, typed to ISsiVision and built with the
 * name "Vision".
 */
namespace Brimeto.Ssi.Interfaces.Vision
{
    public class InterfaceTypeVision : InterfaceType
    {
        /// <summary>
        /// Protected, so only derived types can create instances; the name passes unchanged to
        /// InterfaceType.
        /// </summary>
        protected InterfaceTypeVision(string name)
            : base(name)
        {

        }

        #region Static fields: Device interface types

        /// <summary>
        /// Interface for vision proxies.  (Brimeto.Ssi.Interfaces.Vision.ISsiVision)
        /// </summary>
        public static readonly InterfaceType<ISsiVision> Vision = new InterfaceType<ISsiVision>("Vision");
        #endregion
    }
}
