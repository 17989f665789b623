using System;
using System.Collections.Generic;
using App.ScanResolution;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Scanner;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Scanner.Wrapper;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.Scanner.Points;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Time;
using Brimeto.Ssi.Interfaces.Utilities.Types;

using FrameMapping = Brimeto.Ssi.DriverProxy.Common.Bridge.Utilities.Frame.Frame;

namespace Brimeto.Ssi.DriverProxy.Scanner.Bridge.Features.Scan
{
    /// <summary>
    /// Bridge object for IScanParameterProxy; resolution, frame and point format are read from and
    /// written to the native parameter.
    /// </summary>
    internal class ScanParameter : IScanParameter, IProxyObjectHolder<IScanParameterProxy>
    {
        /// <summary>
        /// Translates between the managed PointFormatType and the wrapper's PointFormatTypeProxy.
        /// </summary>
        internal class PointFormatMap : MappingTable<PointFormatMap, PointFormatType, PointFormatTypeProxy>
        {
            protected override void Fill()
            {
                Add(PointFormatType.CartesianCoordinates, PointFormatTypeProxy.PointFormat_CartesianCoordinates);
                Add(PointFormatType.CartesianCoordinatesAndLuminance, PointFormatTypeProxy.PointFormat_CartesianCoordinatesAndLuminance);
                Add(PointFormatType.CartesianCoordinatesLuminanceRGB, PointFormatTypeProxy.PointFormat_CartesianCoordinatesLuminanceRGB);
            }
        }

        /// <summary>
        /// Translates between the managed ResolutionType and the wrapper's ResolutionTypeProxy.
        /// </summary>
        private class ResolutionTypeMap : MappingTable<ResolutionTypeMap, ResolutionType, ResolutionTypeProxy>
        {
            protected override void Fill()
            {
                Add(ResolutionType.Angular, ResolutionTypeProxy.ResolutionType_Angular);
                Add(ResolutionType.Spatial, ResolutionTypeProxy.ResolutionType_Spatial);
                Add(ResolutionType.PresetAngular, ResolutionTypeProxy.ResolutionType_PresetAngles);
                Add(ResolutionType.PresetSpatials, ResolutionTypeProxy.ResolutionType_PresetSpatials);
                Add(ResolutionType.TimeBased, ResolutionTypeProxy.ResolutionType_TimeBased);
                Add(ResolutionType.Speed, ResolutionTypeProxy.ResolutionType_Speed);
                Add(ResolutionType.PresetSpeed, ResolutionTypeProxy.ResolutionType_PresetSpeed);
            }
        }

        private readonly IScanParameterProxy _proxyObject;

        public ScanParameter(IScanParameterProxy proxyObject)
        {
            _proxyObject = proxyObject;
        }

        /// <summary>
        /// Gets the proxy object of this instance.
        /// </summary>
        public IScanParameterProxy ProxyObject => _proxyObject;

        /// <summary>
        /// Gets or sets the scan resolution. When the native parameter has none, the driver's
        /// default is returned. Only resolutions created by this parameter can be set.
        /// </summary>
        public IScanResolution Resolution
        {
            get
            {
                IScanResolutionProxy resolutionProxy = ProxyObject.getResolution() ?? ProxyObject.getDefaultResolution();
                return resolutionProxy == null ? null : MapResolution(resolutionProxy);
            }
            set
            {
                IProxyObjectHolder<IScanResolutionProxy> holder = value as IProxyObjectHolder<IScanResolutionProxy>;
                if (holder == null)
                    throw new ArgumentException("Unknown subclass of IScanResolution", nameof(value));
                ProxyObject.setResolution(holder.ProxyObject);
            }
        }

        /// <summary>
        /// Gets or sets the scan frame. When the native parameter has none, the driver's default is
        /// returned. Only frames that wrap a native proxy can be set.
        /// </summary>
        public IFrame Frame
        {
            get
            {
                IFrameProxy frameProxy = ProxyObject.getFrame() ?? ProxyObject.getDefaultFrame();
                return frameProxy == null ? null : FrameMapping.MapFrame(frameProxy);
            }
            set
            {
                IProxyObjectHolder<IFrameProxy> holder = value as IProxyObjectHolder<IFrameProxy>;
                if (holder == null)
                    throw new ArgumentException("Unknown subclass of IFrame", nameof(value));
                ProxyObject.setFrame(holder.ProxyObject);
            }
        }

        /// <summary>
        /// Gets or sets the point format, read from and written to the native parameter.
        /// </summary>
        public PointFormatType PointFormatType
        {
            get { return PointFormatMap.Map.MapValueToKey(ProxyObject.getPointFormatType()); }
            set { ProxyObject.setPointFormatType(PointFormatMap.Map.MapKeyToValue(value)); }
        }

        /// <summary>
        /// Gets or sets the scan manager. The native parameter has no scan manager, so it is only
        /// kept here.
        /// </summary>
        public IScanManagement Manager { get; set; }

        public IEnumerable<ResolutionType> ListAllScanResolutionTypes()
        {
            foreach (ResolutionTypeProxy resolutionTypeProxy in ProxyObject.listAllScanResolutionTypes())
            {
                yield return ResolutionTypeMap.Map.MapValueToKey(resolutionTypeProxy);
            }
        }

        public IScanResolution CreateScanResolution(ResolutionType resolutionType)
        {
            return MapResolution(ProxyObject.createScanResolution(ResolutionTypeMap.Map.MapKeyToValue(resolutionType)));
        }

        /// <summary>
        /// The native parameter offers no scan management, so the list is empty.
        /// </summary>
        public IEnumerable<ScanManageType> ListSupportedScanManageTypes()
        {
            yield break;
        }

        public IScanManagement CreateScanManager(ScanManageType manageType)
        {
            throw new NotSupportedException();
        }

        public IEnumerable<FrameType> ListAllFrameTypes()
        {
            foreach (FrameTypeProxy frameTypeProxy in ProxyObject.listAllFrameTypes())
            {
                yield return FrameMapping.FrameTypeMap.Map.MapValueToKey(frameTypeProxy);
            }
        }

        public IFrame CreateScanFrame(FrameType scanFrameType)
        {
            return FrameMapping.MapFrame(ProxyObject.createScanFrame(FrameMapping.FrameTypeMap.Map.MapKeyToValue(scanFrameType)));
        }

        public IEnumerable<PointFormatType> ListAllPointFormatTypes()
        {
            foreach (PointFormatTypeProxy pointFormatTypeProxy in ProxyObject.listAllPointFormatTypes())
            {
                yield return PointFormatMap.Map.MapValueToKey(pointFormatTypeProxy);
            }
        }

        public IAsyncResult BeginEstimateScan(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(EstimateScan, callback, state);
        }

        public IScanEstimate EndEstimateScan(IAsyncResult asyncResult)
        {
            return AsyncHelper.EndMethod<IScanEstimate>(asyncResult);
        }

        public IScanEstimate EstimateScan()
        {
            return GetEstimate(ProxyObject.estimateScan());
        }

        /// <summary>
        /// The native parameter cannot be stored on the sensor, so this always returns false.
        /// </summary>
        public bool SaveParameter()
        {
            return false;
        }

        public void UpdateFromProxy()
        {
        }

        /// <summary>
        /// Converts a native estimate; the native time values are seconds. A null estimate gives
        /// null.
        /// </summary>
        internal static IScanEstimate GetEstimate(IScanEstimateProxy estimateProxy)
        {
            if (estimateProxy == null)
                return null;
            TimeEstimateProxy timeEstimate = estimateProxy.getTimeEstimate();
            return new ScanEstimate(
                new TimeEstimate(
                    TimeSpan.FromSeconds(timeEstimate.getTimeElapsed()),
                    TimeSpan.FromSeconds(timeEstimate.getTimeRemaining()),
                    TimeSpan.FromSeconds(timeEstimate.getPredictedDuration())),
                estimateProxy.getPointsNumberScanned(),
                estimateProxy.getPointsNumberRemaining(),
                estimateProxy.getPointsNumberPredicted());
        }

        /// <summary>
        /// Builds the bridge object for a native resolution by its type; a type without a bridge
        /// class throws NotSupportedException.
        /// </summary>
        private static IScanResolution MapResolution(IScanResolutionProxy resolutionProxy)
        {
            switch (resolutionProxy.getResolutionType())
            {
                case ResolutionTypeProxy.ResolutionType_Angular:
                    return new ScanAngularResolution(resolutionProxy);
                case ResolutionTypeProxy.ResolutionType_Spatial:
                    return new SpatialResolution(resolutionProxy);
                case ResolutionTypeProxy.ResolutionType_PresetAngles:
                    return new PresetResolution(resolutionProxy);
                case ResolutionTypeProxy.ResolutionType_Speed:
                    return new SpeedResolution(resolutionProxy);
                case ResolutionTypeProxy.ResolutionType_PresetSpeed:
                    return new PresetScanResolution(resolutionProxy);
                default:
                    throw new NotSupportedException(resolutionProxy.getResolutionType().ToString());
            }
        }
    }
}
