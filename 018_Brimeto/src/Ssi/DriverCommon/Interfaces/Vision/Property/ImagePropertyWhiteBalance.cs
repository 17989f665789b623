/*
 * Carries one white balance setting as an imaging property, fixed when the object is built, with a
 * property type that is always WhiteBalance.
 */
using Brimeto.Ssi.Interfaces.Vision.Image;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    /// <summary>
    /// <para>Properties</para>
    /// <para>Default properties with extensions - Video and Image Settings</para>
    /// <para>The white balance</para>
    /// </summary>
    public class ImagePropertyWhiteBalance : IImagePropertyWhiteBalance
    {
        public ImagePropertyWhiteBalance(WhiteBalanceType whiteBalanceType)
        {
            WhiteBalanceType = whiteBalanceType;
        }

        public ImagingPropertyType ImagingPropertyType
        {
            // Constant whatever the white balance value, so it names the kind of property, not the
            // setting.
            get { return ImagingPropertyType.WhiteBalance; }
        }

        /// <summary>
        /// Only the constructor sets this here.
        /// </summary>
        public WhiteBalanceType WhiteBalanceType { get; private set; }
    }
}
