using System;

namespace Brimeto.Ssi.Interfaces.Vision.Image
{
    /// <summary>
    /// Enumeration of resolutions supported by the ssi device.
    /// </summary>
    public class Resolution
    {
        #region Static fields: Resolutions
        /// <summary>
        /// Represents 5 megapixel resolution or 2592x1944 pixels
        /// </summary>
        public static readonly Resolution FiveMP2592x1944;
        /// <summary>
        /// Represents QXGA (Quarter Extended Graphics Array) resolution or 2048x1536 pixels
        /// </summary>
        public static readonly Resolution QXGA2048x1536;
        /// <summary>
        /// Represents XGA (Extended Graphics Array) resolution or 1024x768 pixels
        /// </summary>
        public static readonly Resolution XGA1024x768;
        /// <summary>
        /// Represents resolution 1/4th of XGA (Extended Graphics Array) resolution or 512x384 pixels
        /// </summary>
        public static readonly Resolution XGA4TH512x384;
        /// <summary>
        /// Represents resolution 1/16th of XGA (Extended Graphics Array) resolution or 256x192 pixels
        /// </summary>
        public static readonly Resolution XGA16TH256x192;
        /// <summary>
        /// Represents WVGA (Wide Video Graphics Array) resolution or 752x480 pixels
        /// </summary>
        public static readonly Resolution WVGA752x480;
        /// <summary>
        /// Represents resolution 1/4th of WVGA (Wide Video Graphics Array) resolution or 376x240 pixels
        /// </summary>
        public static readonly Resolution WVGA4TH376x240;
        /// <summary>
        ///  Represents resolution 1/16th of WVGA (Wide Video Graphics Array) resolution or 184x120 pixels
        /// </summary>
        public static readonly Resolution WVGA16TH184x120;
        /// <summary>
        /// Represents VGA (Video Graphics Array) resolution or 640x480 pixels
        /// </summary>
        public static readonly Resolution VGA640x480;
        /// <summary>
        ///  Represents QVGA (Quarter Video Graphics Array) resolution or 320x240 pixels
        /// </summary>
        public static readonly Resolution QVGA320x240;
        /// <summary>
        /// Represents QQVGA (Quarter of Quarter Video Graphics Array) resolution or 160x120 pixels
        /// </summary>
        public static readonly Resolution QQVGA160x120;
        #endregion

        /// <summary>
        /// Name of the resolution
        /// </summary>
        private readonly string name;
        /// <summary>
        /// Fixed after the static constructor, since only the private constructor sets them.
        /// </summary>
        private int width, height;

        /// <summary>
        /// The set of resolutions is closed: the constructor is private, so only these eleven
        /// instances can exist.
        /// </summary>
        static Resolution()
        {
            // Width and height come from the arguments, not from the name, so each field name must
            // be kept in step with them by hand.
            FiveMP2592x1944 = new Resolution("5 MP", 2592, 1944);
            QXGA2048x1536 = new Resolution("QXGA", 2048, 1536);
            XGA1024x768 = new Resolution("XGA", 1024, 768);
            // Quarter size halves each side, for example 1024x768 becomes 512x384.
            XGA4TH512x384 = new Resolution("XGA 1/4", 512, 384);
            // Sixteenth size divides each side by 4, for example 1024x768 becomes 256x192.
            XGA16TH256x192 = new Resolution("XGA 1/16", 256, 192);
            WVGA752x480 = new Resolution("WVGA", 752, 480);
            WVGA4TH376x240 = new Resolution("WVGA 1/4", 376, 240);
            // 752 divided by 4 would be 188, but the width given is 184, so the sides are not
            // derived by division.
            WVGA16TH184x120 = new Resolution("WVGA 1/16", 184, 120);
            VGA640x480 = new Resolution("VGA", 640, 480);
            QVGA320x240 = new Resolution("QVGA", 320, 240);
            QQVGA160x120 = new Resolution("QQVGA", 160, 120);
        }

        /// <summary>
        /// Private so no other code can add resolutions; instances compare by reference.
        /// </summary>
        Resolution(string name, int width, int height)
        {
            this.name = name;
            Width = width;
            Height = height;
        }

        /// <summary>
        /// Gets the number of pixels along the horizontal axis.
        /// </summary>
        public int Width
        {
            get
            {
                return width;
            }

            private set
            {
                width = value;
            }
        }

        /// <summary>
        /// Gets the number of pixels along the vertical axis.
        /// </summary>
        public int Height
        {
            get
            {
                return height;
            }

            private set
            {
                height = value;
            }
        }

        /// <summary>
        /// Converts resolution into string
        /// </summary>
        public override string ToString()
        {
            // For example QVGA gives "QVGA 320 x 240".
            return string.Format("{0} {1} x {2}", name, Width, Height);
        }
    }
}
