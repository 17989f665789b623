using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Image;
using System;
using System.Collections.Generic;

namespace Camera.Features
{
    /// <summary>
    /// Representation of a video resolution setting.
    /// </summary>
    internal class VideoResolutionParameter : ICaptureParameterVideoResolution , IProxyObjectHolder<ICaptureParameterProxy>
    {
        private readonly ICaptureParameterProxy proxyObject;

        public VideoResolutionParameter(ICaptureParameterProxy proxy)
        {
            this.proxyObject = proxy;
        }

        public CaptureParameterType Type
        {
            get
            {
                return CaptureParameterType.VideoResolution;
            }
        }

        /// <summary>
        /// Reports a list of resolution which are supported by the video capture device
        /// </summary>
        /// <returns>list of supported resolutions</returns>
        public IEnumerable<Resolution> ListSupportedResolutions()
        {
            // Iterated lazily: the proxy is not queried until the caller enumerates, and it is
            // queried again on every new enumeration.
            foreach (var resolution in proxyObject.getCaptureParameterVideoResolution().listSupportedResolutions())
            {
                // Each proxy value is turned back into the driver's Resolution through
                // ResolutionMappingTable, so a proxy value with no entry in that table cannot be
                // reported as a driver resolution.
                yield return MappingTable<ResolutionMappingTable, Resolution, ResolutionProxy>.Map.MapValueToKey(resolution);
            }
        }

        /// <summary>
        /// Checks if a given resolution is supported by the video capture device.
        /// </summary>
        /// <param name="videoResolution">as defined in ListSupportedResolutions</param>
        /// <returns>True, if the given resultion is supported</returns>
        public bool IsSupported(Resolution videoResolution)
        {
            // The driver value is mapped to the proxy value first, so only resolutions listed in
            // ResolutionMappingTable can be passed to the device check.
            return proxyObject.getCaptureParameterVideoResolution().isSupported(MappingTable<ResolutionMappingTable, Resolution, ResolutionProxy>.Map.MapKeyToValue(videoResolution));
        }

        /// <summary>
        /// Gets or sets the resolution to be used while taking a video image.
        /// </summary>
        /// <returns>current resolution value</returns>
        public Resolution Resolution
        {
            get
            {
                // Read back through the same table in reverse, so the getter and setter stay
                // symmetric as long as each pair is added once.
                return MappingTable<ResolutionMappingTable, Resolution, ResolutionProxy>.Map
                    .MapValueToKey(proxyObject.getCaptureParameterVideoResolution().getResolution());
            }
            // Mapped before it is sent; the proxy never sees the driver's own enum values.
            set { proxyObject.getCaptureParameterVideoResolution().setResolution(MappingTable<ResolutionMappingTable, Resolution, ResolutionProxy>.Map.MapKeyToValue(value)); }
        }

        public ICaptureParameterProxy ProxyObject
        {
            get { return proxyObject; }
        }

        public void UpdateFromProxy() { }

        /// <summary>
        /// Two-way table between driver and proxy resolutions. A resolution added to either side
        /// needs a pair here, or listing, checking, getting and setting it all depend on the
        /// mapping handling an unmatched value.
        /// </summary>
        private class ResolutionMappingTable : MappingTable<ResolutionMappingTable, Resolution, ResolutionProxy>
        {
            protected override void Fill()
            {
               // Each driver value pairs with exactly one proxy value, so the mapping can be used
               // in both directions.
               Add(Resolution.FiveMP2592x1944, ResolutionProxy.R_FiveMP); 
               Add(Resolution.QXGA2048x1536, ResolutionProxy.R_QXGA); 
               Add(Resolution.XGA1024x768, ResolutionProxy.R_XGA); 
               Add(Resolution.XGA4TH512x384, ResolutionProxy.R_XGA4TH); 
               Add(Resolution.XGA16TH256x192, ResolutionProxy.R_XGA16TH); 
               Add(Resolution.WVGA752x480, ResolutionProxy.R_WVGA752x480); 
               Add(Resolution.WVGA4TH376x240, ResolutionProxy.R_WVGA4TH376x240); 
               Add(Resolution.WVGA16TH184x120, ResolutionProxy.R_WVGA16TH184x120); 
               Add(Resolution.VGA640x480, ResolutionProxy.R_VGA); 
               Add(Resolution.QVGA320x240 , ResolutionProxy.R_QVGA320x240); 
               Add(Resolution.QQVGA160x120 , ResolutionProxy.R_QQVGA160x120); 
            }
        }
    }
}
