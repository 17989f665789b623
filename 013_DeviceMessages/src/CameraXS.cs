/*
 * Holds plain camera exposure and configuration data. ExposureValues is a bare set of properties
 * with no logic. CameraSettings keeps the configuration for the camera id passed to its
 * constructor, rejects out-of-range brightness and sharpness in its setters, and gives every
 * property a default in its constructor.
 */
using System;
using Brimeto.Types;
using Brimeto.Sally.CameraS;

namespace DeviceMessages
{
    internal class ExposureValues
    {
        public float Gain { get; set; }
        public UInt32 Duration { get; set; }
        public RgbColor Balance { get; set; }
        public bool AutoMode { get; set; }
    }

    internal class CameraSettings
    {
        // values in allowed range: -10 to 10
        private TS16 _brightness;
        public TS16 Brightness
        {
            get { return _brightness; }
            set
            {
                // The TS16 value is cast to short and checked inclusively, so -10 and 10 are
                // accepted, while 11 or -11 throws and leaves the stored brightness unchanged.
                if ((short)value < -10 || (short)value > 10)
                    throw new ArgumentOutOfRangeException("value", "Brightness must be between -10 and 10");
                else
                    _brightness = value;
            }
        }

        // values in allowed range: 0 to 5
        private TU16 _sharpness;
        public TU16 Sharpness
        {
            get { return _sharpness; }
            set
            {
                // Only the upper bound is checked, since after the cast to ushort no value can be
                // below 0; 5 is accepted and 6 throws.
                if ((ushort)value > 5)
                    throw new ArgumentOutOfRangeException("value", "Sharpness must be between 0 and 5");
                else
                    _sharpness = value;
            }
        }

        public TD32 Threshold { get; set; }

        public bool IsLocked { get; set; }

        public RgbColor Balance { get; set; }

        private TU32 _frameRate;
        public TU32 FrameRate
        {
            get { return _frameRate; }
            set { _frameRate = value; }
        }

        // the id this config represents
        public CameraId Camera { get; set; }

        public WhiteBalanceType2 Filter { get; set; }

        public CameraSettings(CameraId id)
        {
            Camera = id;
            Brightness = (TS16)0;
            Sharpness = (TU16)0;
            FrameRate = (TU32)100;
            IsLocked = true;
            Threshold = (TD32)0.01f;
            // A new balance object is created before its three channels are set to 1.0, so each
            // CameraSettings gets its own instance rather than a shared one.
            Balance = new RgbColor();
            Balance.Red = (TD32)1.0f;
            Balance.Green = (TD32)1.0f;
            Balance.Blue = (TD32)1.0f;
            Filter = WhiteBalanceType2.Value0;
        }
    }
}
