/*
 * Holds the panorama exposure mode and the fixed set of modes it may take. The constructor copies
 * the supported modes into an array, checks that the default is among them, and then assigns it
 * through the ExposureMode setter. That setter repeats the IsSupported check on every later
 * change, so the current mode is always one of the supported modes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Panorama;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision
{
    public class CaptureParameterPanoramaExposureMode : ICaptureParameterPanoramaExposureMode, IPanoramicCaptureParameter, ICaptureParameter
    {
        private readonly PanoramaExposureMode[] supportedExposureModes;
        private PanoramaExposureMode exposureMode;


        public CaptureParameterPanoramaExposureMode(PanoramaExposureMode defaultExposureMode, IEnumerable<PanoramaExposureMode> supportedExposureModes)
        {
            // ToArray fixes the set at construction, so changes the caller later makes to its own
            // collection do not reach IsSupported.
            this.supportedExposureModes = supportedExposureModes.ToArray();
            if (!this.supportedExposureModes.Contains(defaultExposureMode))
                throw new ArgumentException("Default exposure mode must be supported");
            this.ExposureMode = defaultExposureMode;
        }


        public CaptureParameterType Type
        {
            get { return CaptureParameterType.PanoramaExposureMode; }
        }

        public IEnumerable<PanoramaExposureMode> ListSupportedExposureModes()
        {
            return this.supportedExposureModes;
        }

        public bool IsSupported(PanoramaExposureMode exposureMode)
        {
            return this.supportedExposureModes.Contains(exposureMode);
        }

        public PanoramaExposureMode ExposureMode
        {
            get
            {
                return this.exposureMode;
            }
            set
            {
                if (!this.IsSupported(value))
                    throw new ArgumentException("ExposureMode is not supported.");
                this.exposureMode = value;
            }
        }
    }
}
