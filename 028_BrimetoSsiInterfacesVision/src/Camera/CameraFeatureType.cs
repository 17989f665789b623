namespace Brimeto.Ssi.Interfaces.Vision.Camera
{
    /// <summary>
    /// Base-type used for creating CameraFeatureTypes
    /// </summary>
    public class CameraFeatureType
    {
        #region Static fields: Camera feature types
        
        /// <summary>
        /// The CameraFeatureType only supporting ICameraFeatureImage
        /// </summary>
        public static readonly CameraFeatureType<ICameraFeatureImage> Image;
        /// <summary>
        /// The CameraFeatureType supporting ICameraFeaturePanorama
        /// </summary>
        public static readonly CameraFeatureType<ICameraFeaturePanorama> Panoramic;
        /// <summary>
        /// The CameraFeatureType supporting ICameraFeatureVideo
        /// </summary>
        public static readonly CameraFeatureType<ICameraFeatureVideo> Video;
        /// <summary>
        /// The CameraFeatureType supporting ICameraFeatureFocus
        /// </summary>
        public static readonly CameraFeatureType<ICameraFeatureFocus> Focus;

        #endregion

        /// <summary>
        /// Runs once before first use; each feature type is then one shared instance, compared by
        /// reference.
        /// </summary>
        static CameraFeatureType()
        {
            Image = new CameraFeatureType<ICameraFeatureImage>("Image");
            // The field is Panoramic but the display name is "Panorama"; ToString returns the
            // name, not the field name.
            Panoramic = new CameraFeatureType<ICameraFeaturePanorama>("Panorama");
            Video = new CameraFeatureType<ICameraFeatureVideo>("Video");
            Focus = new CameraFeatureType<ICameraFeatureFocus>("Focus");
        }
    }

    /// <summary>
    /// Identifies a specific kind of camera feature.
    /// </summary>
    public class CameraFeatureType<TCameraFeature> : CameraFeatureType where TCameraFeature : ICameraFeature
    {
        /// <summary>
        /// Display text only; equality is by reference, not by name.
        /// </summary>
        private readonly string name;

        /// <summary>
        /// Creates a new CameraFeatureType with a description.
        /// </summary>
        public CameraFeatureType(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Returns a text description of the camera feature type.
        /// </summary>
        public override string ToString()
        {
            return this.name;
        }
    }
}
