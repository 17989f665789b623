using System;

using Brimeto.Ssi.Interfaces.Scanner;

using IResolutionSpatialProxy = Brimeto.Ssi.DriverProxy.Scanner.Wrapper.IResolutionSpatialProxy;
using IResolutionSpeedProxy = Brimeto.Ssi.DriverProxy.Scanner.Wrapper.IResolutionSpeedProxy;
using IResolutionTimeBasedProxy = Brimeto.Ssi.DriverProxy.Scanner.Wrapper.IResolutionTimeBasedProxy;
using IScanResolutionProxy = Brimeto.Ssi.DriverProxy.Scanner.Wrapper.IScanResolutionProxy;

namespace App.ScanResolution
{
    /// <summary>
    /// Class SpeedResolution.
    /// </summary>
    /// <seealso cref="Brimeto.Ssi.DriverCommon.Interfaces.Scanner.ResolutionSpeed" />
    internal class SpeedResolution : Brimeto.Ssi.DriverCommon.Interfaces.Scanner.ResolutionSpeed, Brimeto.Ssi.DriverProxy.Common.Bridge.IProxyObjectHolder<IScanResolutionProxy>
    {
        #region Fields

        /// <summary>
        /// The native handle that every property reads from and writes to; this class keeps no copy
        /// of the speed values itself.
        /// </summary>
        private readonly IScanResolutionProxy _proxyObject;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SpeedResolution"/> class.
        /// </summary>
        /// <param name="proxyObject">The proxy object.</param>
        public SpeedResolution(IScanResolutionProxy proxyObject)
        {
            _proxyObject = proxyObject;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Fetched anew from the proxy on each access, so every read and write goes to the driver's
        /// current speed state rather than a cached object.
        /// </summary>
        private IResolutionSpeedProxy ResolutionSpeedState_ => IScanResolutionProxy.getResolutionSpeed(ProxyObject);

        /// <summary>
        /// The laser beam frequency in Hertz.
        /// </summary>
        /// <value>The frequency.</value>
        public override double Frequency
        {
            // Read straight from the driver, so the value reflects any change made natively since
            // the last call.
            get { return ResolutionSpeedState_.getFrequency(); }
            // Passed to the driver without a range check here; FrequencyMin and FrequencyMax give
            // the limits the driver reports.
            set { ResolutionSpeedState_.setFrequency(value); } 
        }

        /// <summary>
        /// Gets maximum value for <see cref="P:Brimeto.Ssi.DriverCommon.Interfaces.Scanner.ResolutionSpeed.Frequency" />.
        /// </summary>
        /// <value>The maximum value for <see cref="P:Brimeto.Ssi.DriverCommon.Interfaces.Scanner.ResolutionSpeed.Frequency" />.</value>
        public override double FrequencyMax => ResolutionSpeedState_.getFrequencyMax();

        /// <summary>
        /// Gets minimum value for <see cref="P:Brimeto.Ssi.DriverCommon.Interfaces.Scanner.ResolutionSpeed.Frequency" />.
        /// </summary>
        /// <value>The minimum value for <see cref="P:Brimeto.Ssi.DriverCommon.Interfaces.Scanner.ResolutionSpeed.Frequency" />.</value>
        public override double FrequencyMin => ResolutionSpeedState_.getFrequencyMin();

        /// <summary>
        /// Vertical speed in degrees per second.
        /// </summary>
        /// <value>The vertical speed.</value>
        public override double VerticalSpeed { 
            get { return ResolutionSpeedState_.getVerticalSpeed(); }
            // Passed on unchecked; VerticalSpeedMin and VerticalSpeedMax give the reported range.
            set { ResolutionSpeedState_.setVerticalSpeed(value); }
        }

        /// <summary>
        /// Gets maximum value for <see cref="P:Brimeto.Ssi.Interfaces.Scanner.IResolutionSpeed.VerticalSpeed" />.
        /// </summary>
        /// <value>The maximum value for <see cref="P:Brimeto.Ssi.Interfaces.Scanner.IResolutionSpeed.VerticalSpeed" />.</value>
        public override double VerticalSpeedMax => ResolutionSpeedState_.getVerticalSpeedMax();

        /// <summary>
        /// Gets minimum value for <see cref="P:Brimeto.Ssi.Interfaces.Scanner.IResolutionSpeed.VerticalSpeed" />.
        /// </summary>
        /// <value>The minimum value for <see cref="P:Brimeto.Ssi.Interfaces.Scanner.IResolutionSpeed.VerticalSpeed" />.</value>
        public override double VerticalSpeedMin => ResolutionSpeedState_.getVerticalSpeedMin();

        /// <summary>
        /// Gets the proxy object of this instance.
        /// </summary>
        /// <value>The proxy object of this instance.</value>
        public IScanResolutionProxy ProxyObject => _proxyObject;

        #endregion
        
        #region Functions

        /// <summary>
        /// Updates from proxy.
        /// </summary>
        public void UpdateFromProxy()
        {
        }

        #endregion
    }

    /// <summary>
    /// Class SpatialResolution.
    /// </summary>
    /// <seealso cref="Brimeto.Ssi.DriverCommon.Interfaces.Scanner.ResolutionSpatial" />
    /// <seealso cref="Brimeto.Ssi.DriverProxy.Common.Bridge.IProxyObjectHolder{Brimeto.Ssi.DriverProxy.Scanner.Wrapper.IScanResolutionProxy}" />
    internal class SpatialResolution : Brimeto.Ssi.DriverCommon.Interfaces.Scanner.ResolutionSpatial, Brimeto.Ssi.DriverProxy.Common.Bridge.IProxyObjectHolder<IScanResolutionProxy>
    {
        #region Fields

        /// <summary>
        /// Shared native handle; the spatial values live in the driver, with only the base-class
        /// copy of the interval kept in managed code.
        /// </summary>
        private readonly IScanResolutionProxy _proxyObject;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SpatialResolution"/> class.
        /// </summary>
        /// <param name="proxyObject">The proxy object.</param>
        protected internal SpatialResolution(IScanResolutionProxy proxyObject)
        {
            _proxyObject = proxyObject;
            // Copies the driver's current interval into the base class so its stored value matches
            // the driver from construction on.
            UpdateFromProxy();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Looked up through the proxy on each access, so no stale spatial state is held between
        /// calls.
        /// </summary>
        private IResolutionSpatialProxy ResolutionSpatialState_
            => IScanResolutionProxy.getResolutionSpatial(ProxyObject);

        /// <summary>
        /// Gets or sets the interval between measurements. Must be a positive value.
        /// </summary>
        /// <value>The interval in meter.</value>
        /// <exception cref="System.ArgumentOutOfRangeException">The scanner's field of view is violated</exception>
        public override double IntervalInMeter
        {
            // Read from the driver rather than the base class, so a native change is seen even
            // before UpdateFromProxy runs.
            get { return ResolutionSpatialState_.getIntervalInMeter(); }
            set
            {
                // Setting the base first lets its validation run before the driver is touched; if
                // it throws, the driver value stays as it was.
                base.IntervalInMeter = value;
                ResolutionSpatialState_.setIntervalInMeter(value);
            }
        }

        /// <summary>
        /// Gets the maximum value for <see cref="IntervalInMeter"/>.
        /// </summary>
        /// <value>The maximum value for <see cref="IntervalInMeter"/>.</value>
        public override double ResolutionMax => ResolutionSpatialState_.getResolutionMax();

        /// <summary>
        /// Gets the minimum value for <see cref="IntervalInMeter"/>.
        /// </summary>
        /// <value>The minimum value for <see cref="IntervalInMeter"/>.</value>
        public override double ResolutionMin => ResolutionSpatialState_.getResolutionMin();

        /// <summary>
        /// Gets the proxy object of this instance.
        /// </summary>
        /// <value>The proxy object of this instance.</value>
        public IScanResolutionProxy ProxyObject => _proxyObject;

        #endregion

        #region Functions

        /// <summary>
        /// Updates from proxy.
        /// </summary>
        public void UpdateFromProxy()
        {
            // Writes only the base-class copy, bypassing the overridden setter, so the driver is
            // not written back with its own value.
            base.IntervalInMeter = ResolutionSpatialState_.getIntervalInMeter();
        }

        #endregion
    }

    /// <summary>
    /// Class TimeBasedResolution.
    /// </summary>
    /// <seealso cref="Brimeto.Ssi.DriverCommon.Interfaces.Scanner.ResolutionTimeBased" />
    /// <seealso cref="Brimeto.Ssi.DriverProxy.Common.Bridge.IProxyObjectHolder{Brimeto.Ssi.DriverProxy.Scanner.Wrapper.IScanResolutionProxy}" />
    internal class TimeBasedResolution : Brimeto.Ssi.DriverCommon.Interfaces.Scanner.ResolutionTimeBased, Brimeto.Ssi.DriverProxy.Common.Bridge.IProxyObjectHolder<IScanResolutionProxy>
    {
        #region Fields

        private readonly IScanResolutionProxy _proxyObject;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeBasedResolution"/> class.
        /// </summary>
        /// <param name="proxyObject">The proxy object.</param>
        protected TimeBasedResolution(IScanResolutionProxy proxyObject)
        {
            // The time-limit values live in the driver; this class only forwards them.
            _proxyObject = proxyObject;
        }

        #endregion

        #region Properties

        private IResolutionTimeBasedProxy ResolutionTimeBasedState_
            => IScanResolutionProxy.getResolutionTimeBased(ProxyObject);

        /// <summary>
        /// Gets or sets the expected scan time. Must be a positive time span.
        /// </summary>
        /// <value>The expected scan time</value>
        public override TimeSpan TimeLimit
        {
            // The driver stores the limit as whole milliseconds, converted here to a TimeSpan.
            get { return TimeSpan.FromMilliseconds(ResolutionTimeBasedState_.getTimeLimit()); }
            // The cast drops fractions of a millisecond, e.g. 1.9 ms is sent as 1 ms; a span too
            // long for an int does not fit the native value.
            set { ResolutionTimeBasedState_.setTimeLimit((int) value.TotalMilliseconds); }
        }

        /// <summary>
        /// Maximal value for <see cref="TimeLimit"/>.
        /// </summary>
        /// <value>The maximum value for <see cref="TimeLimit"/>.</value>
        public override TimeSpan TimeLimitMax => TimeSpan.FromMilliseconds(ResolutionTimeBasedState_.getTimeLimitMax());

        /// <summary>
        /// Minimal value for <see cref="TimeLimit"/>.
        /// </summary>
        /// <value>The minimum value for <see cref="TimeLimit"/>.</value>
        public override TimeSpan TimeLimitMin => TimeSpan.FromMilliseconds(ResolutionTimeBasedState_.getTimeLimitMin());

        /// <summary>
        /// Gets the proxy object of this instance.
        /// </summary>
        /// <value>The proxy object of this instance.</value>
        public IScanResolutionProxy ProxyObject => _proxyObject;

        #endregion

        #region Functions

        /// <summary>
        /// Updates from proxy.
        /// </summary>
        public void UpdateFromProxy()
        {
            // Keeps the base-class time limit in step with the driver without calling the
            // overridden setter.
            base.TimeLimit = TimeSpan.FromMilliseconds(ResolutionTimeBasedState_.getTimeLimit());
        }

        #endregion
    }
}
