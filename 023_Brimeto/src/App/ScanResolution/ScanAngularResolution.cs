namespace App.ScanResolution
{
    using Brimeto.Ssi.DriverCommon.Interfaces.Scanner;
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverProxy.Common.Wrapper;
    using Brimeto.Ssi.DriverProxy.Scanner.Wrapper;

    /// <summary>
    /// An angular scanner resolution is defined by a horizontal and a vertical spacing in between the
    /// points to scan.
    /// </summary>
    /// <remarks>Outside the scanner drivers this class should only be used locally, no properties should be exposed which use this class.</remarks>
    internal class ScanAngularResolution : Brimeto.Ssi.DriverCommon.Interfaces.Scanner.ResolutionAngular, IProxyObjectHolder<IScanResolutionProxy>
    {
        /// <summary>
        /// The proxy object holding the native scan resolution.
        /// </summary>
        private readonly IScanResolutionProxy proxyObject;

        /// <summary>
        /// Initializes a new instance of the <see cref="ScanAngularResolution"/> class
        /// with the specified proxyObject.
        /// </summary>
        /// <param name="proxyObject">The proxy object.</param>
        public ScanAngularResolution(IScanResolutionProxy proxyObject)
        {
            // The proxy must be stored before UpdateFromProxy runs, because that call reads the
            // native interval through it.
            this.proxyObject = proxyObject;
            // Copies the native interval into the base value so the base class starts out matching
            // the scanner rather than its own default.
            this.UpdateFromProxy();
        }

        /// <summary>
        /// Gets the proxy object.
        /// </summary>
        /// <value>
        /// The proxy object.
        /// </value>
        public IScanResolutionProxy ProxyObject
        {
            get
            {
                return this.proxyObject;
            }
        }

        /// <summary>
        /// Gets the Angular resolution.
        /// </summary>
        private IResolutionAngularProxy ScanResolutionAngular
        {
            get
            {
                return IScanResolutionProxy.getResolutionAngular(this.ProxyObject);
            }
        }

        /// <summary>
        /// Gets or sets the different angles during scan in Radian.
        /// </summary>
        public override Brimeto.Ssi.SphericalAngles IntervalInRadian
        {
            get
            {
                // Reads the native object on every get, so the value reflects changes made on the
                // proxy since construction.
                SphericalAnglesProxy proxyValue = this.ScanResolutionAngular.getIntervalInRadian();
                return new Brimeto.Ssi.SphericalAngles(proxyValue.getHorizontalAngle(), proxyValue.getVerticalAngle());
            }

            set
            {
                // The base value is set first so that it and the native interval stay in step; the
                // native call then receives a copy built from the same angles.
                base.IntervalInRadian = value;

                this.ScanResolutionAngular.setIntervalInRadian(new SphericalAnglesProxy(value.HorizontalAngle, value.VerticalAngle));
            }
        }

        /// <summary>
        /// Gets the maximal value <see cref="IResolutionAngularProxy.getResolutionMax()"/> of angular resolution in the measurement range
        /// of the scanner. 
        /// </summary>
        public override Brimeto.Ssi.SphericalAngles ResolutionMax
        {
            get
            {
                // The maximum is fetched from the native object twice, once per axis, and the
                // result is a new value each time.
                return new Brimeto.Ssi.SphericalAngles(
                        this.ScanResolutionAngular.getResolutionMax().getHorizontalAngle(),
                        this.ScanResolutionAngular.getResolutionMax().getVerticalAngle());
            }
        }

        /// <summary>
        /// Gets the minimal value <see cref="IResolutionAngularProxy.getResolutionMin()"/> of angular resolution in the measurement range of
        /// the scanner. 
        /// </summary>
        public override Brimeto.Ssi.SphericalAngles ResolutionMin
        {
            get
            {
                // As with the maximum, each axis triggers its own native call and every get builds
                // a fresh value.
                return new Brimeto.Ssi.SphericalAngles(
                        this.ScanResolutionAngular.getResolutionMin().getHorizontalAngle(),
                        this.ScanResolutionAngular.getResolutionMin().getVerticalAngle());
            }
        }

        /// <summary>
        /// Update properties of the scan resolution which are only available via the proxy itself.
        /// </summary>
        public void UpdateFromProxy()
        {
            // Call this after the native interval has been changed elsewhere, so the cached base
            // value matches it again.
            SphericalAnglesProxy proxyValue = this.ScanResolutionAngular.getIntervalInRadian();
            base.IntervalInRadian = new Brimeto.Ssi.SphericalAngles(proxyValue.getHorizontalAngle(), proxyValue.getVerticalAngle());
        }
    }
}
