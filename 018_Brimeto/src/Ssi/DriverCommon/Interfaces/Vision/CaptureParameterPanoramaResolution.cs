/*
 * Holds the panorama resolution together with the fixed set it may be chosen from. The constructor
 * takes an array copy of the supported set and throws ArgumentException if the default is not in
 * it. It then assigns the default through the Resolution setter, which checks IsSupported on that
 * and on every later assignment. The stored resolution is therefore always a member of the
 * supported set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Panorama;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision
{
    public class CaptureParameterPanoramaResolution : ICaptureParameterPanoramaResolution, IPanoramicCaptureParameter, ICaptureParameter
    {
        private readonly PanoramaResolution[] supportedResolutions;
        private PanoramaResolution resolution;


        public CaptureParameterPanoramaResolution(PanoramaResolution defaultResolution, IEnumerable<PanoramaResolution> supportedResolutions)
        {
            // ToArray snapshots the sequence once, so IsSupported never enumerates the caller's
            // collection again or sees later changes to it.
            this.supportedResolutions = supportedResolutions.ToArray();
            if (!this.supportedResolutions.Contains(defaultResolution))
                throw new ArgumentException("Default resolution must be supported");
            this.Resolution = defaultResolution;
        }


        public CaptureParameterType Type
        {
            get { return CaptureParameterType.PanoramaResolution; }
        }

        public IEnumerable<PanoramaResolution> ListSupportedResolutions()
        {
            return this.supportedResolutions;
        }

        public bool IsSupported(PanoramaResolution resolution)
        {
            return this.supportedResolutions.Contains(resolution);
        }

        public PanoramaResolution Resolution
        {
            get
            {
                return this.resolution;
            }
            set
            {
                if (!this.IsSupported(value))
                    throw new ArgumentException("Resolution is not supported.");
                this.resolution = value;
            }
        }
    }
}
