/*
 * Adapters present a native search-parameter proxy as the managed search-parameter types, one
 * adapter per parameter kind. Each adapter keeps its own copy of the values in its base class. A
 * property setter stores the value locally and then pushes it to the proxy. UpdateFromProxy goes
 * the other way: it copies proxy values into the base without writing anything back. The mode and
 * target-mode adapters translate between managed and proxy enums through private two-way mapping
 * tables, and every adapter re-obtains its typed proxy view from the generic proxy through
 * GetProxy on each use.
 */
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Search;


namespace AutolockCalibration
{
    /// <summary>
    /// Wraps the absolute-angles view of the proxy. The base constructor is seeded with the proxy's
    /// current start, stop and vertical angles, so no UpdateFromProxy call is needed after
    /// construction.
    /// </summary>
    class SearchParameterAbsoluteAnglesAdapter : SearchParameterAbsoluteAngles, IProxyObjectHolder<ISearchParameterProxy>
    {
        ISearchParameterProxy searchParameterProxy;
        /// <summary>
        /// The base initializer runs before the constructor body, so ProxyObject is not yet set
        /// here. Each argument calls the static GetProxy on the constructor parameter instead,
        /// which fetches the typed view three times.
        /// </summary>
        public SearchParameterAbsoluteAnglesAdapter(ISearchParameterProxy proxyObject) : base(GetProxy(proxyObject).getHorizontalStartAngle(),
            GetProxy(proxyObject).getHorizontalStopAngle(), GetProxy(proxyObject).getVerticalAngle())
        {
            ProxyObject = proxyObject;
        }
        public override double HorizontalStartAngle
        {
            get
            {
                return base.HorizontalStartAngle;
            }
            set
            {
                base.HorizontalStartAngle = value;

                // The local value is assigned first, so if the proxy call throws, the adapter
                // already holds the new value while the proxy keeps the old one.
                GetProxy(ProxyObject).setHorizontalStartAngle(value);
            }
        }
        public override double VerticalAngle
        {
            get
            {
                return base.VerticalAngle;
            }
            set
            {
                base.VerticalAngle = value;
                GetProxy(ProxyObject).setVerticalAngle(value);
            }
        }
        public override double HorizontalStopAngle
        {
            get
            {
                return base.HorizontalStopAngle;
            }
            set
            {
                base.HorizontalStopAngle = value;
                GetProxy(ProxyObject).setHorizontalStopAngle(value);
            }
        }

        /// <summary>
        /// This method is static so it can be called in the base-constructor argument list, where
        /// instance members are not yet available.
        /// </summary>
        static ISearchParameterAbsoluteAnglesProxy GetProxy(ISearchParameterProxy proxyObject)
        {
            return ISearchParameterProxy.getSearchParameterAbsoluteAngles(proxyObject);
        }
        public ISearchParameterProxy ProxyObject
        {
            get { return searchParameterProxy; }
            private set { searchParameterProxy = value; }
        }

        public void UpdateFromProxy()
        {
            // Assigning through base skips the overridden setters, so refreshing from the proxy
            // never echoes the values back to it.
            base.HorizontalStartAngle = GetProxy(ProxyObject).getHorizontalStartAngle();
            base.VerticalAngle = GetProxy(ProxyObject).getVerticalAngle();
            base.HorizontalStopAngle = GetProxy(ProxyObject).getHorizontalStopAngle();
        }
    }

    class SearchParameterHorizontalAngleAdapter : SearchParameterHorizontalAngle, IProxyObjectHolder<ISearchParameterProxy>
    {
        private ISearchParameterProxy searchParameterProxy;
        /// <summary>
        /// The base receives only the minimum and maximum limits. The current horizontal angle is
        /// loaded by UpdateFromProxy at the end of the body.
        /// </summary>
        public SearchParameterHorizontalAngleAdapter(ISearchParameterProxy proxyObject) : base(GetProxy(proxyObject).getHorizontalAngleMinimum(),
            GetProxy(proxyObject).getHorizontalAngleMaximum())
        {
            ProxyObject = proxyObject;

            // This call has to come after ProxyObject is assigned, because UpdateFromProxy reads
            // through ProxyObject; with the two lines swapped, GetProxy would receive null.
            this.UpdateFromProxy();
        }

        static ISearchParameterHorizontalAngleProxy GetProxy(ISearchParameterProxy proxy)
        {
            return ISearchParameterProxy.getSearchParameterHorizontalAngle(proxy);
        }

        public override double HorizontalAngle
        {
            get
            {
                return base.HorizontalAngle;
            }
            set
            {
                base.HorizontalAngle = value;
                GetProxy(ProxyObject).setHorizontalAngle(value);
            }
        }
        public ISearchParameterProxy ProxyObject
        {
            get
            {
                return searchParameterProxy;
            }
            private set
            {
                searchParameterProxy = value;
            }
        }

        public void UpdateFromProxy()
        {
            base.HorizontalAngle = GetProxy(ProxyObject).getHorizontalAngle();
        }
    }

    class SearchParameterModeAdapter : SearchParameterMode, IProxyObjectHolder<ISearchParameterProxy>
    {
        private ISearchParameterProxy searchParameterProxy;

        /// <summary>
        /// The proxy's search mode is translated to the managed enum with MapValueToKey before it
        /// reaches the base constructor. For example, SearchModeProxy.SM_Download becomes
        /// SearchMode.SM_Download.
        /// </summary>
        public SearchParameterModeAdapter(ISearchParameterProxy proxyObject)
          : base(SearchModeMap.Map.MapValueToKey(GetProxy(proxyObject).getSearchMode()))
        {
            ProxyObject = proxyObject;
        }

        public override Brimeto.Ssi.Interfaces.TotalStation.Search.SearchMode Mode
        {
            get
            {
                return base.Mode;
            }
            set
            {
                base.Mode = value;
                // The managed value is converted back to the proxy enum with MapKeyToValue, the
                // reverse direction of the lookup used on read.
                GetProxy(ProxyObject).setSearchMode(SearchModeMap.Map.MapKeyToValue(value)
                    );
            }
        }

        static ISearchParameterModeProxy GetProxy(ISearchParameterProxy proxyObject)
        {
            return ISearchParameterProxy.getSearchParameterMode(proxyObject);
        }

        public ISearchParameterProxy ProxyObject
        {
            get
            {
                return searchParameterProxy;
            }
            private set
            {
                searchParameterProxy = value;
            }
        }

        public void UpdateFromProxy()
        {
            base.Mode = SearchModeMap.Map.MapValueToKey(GetProxy(ProxyObject).getSearchMode());
        }

        /// <summary>
        /// Pairs each of the three managed search modes with the proxy mode of the same name. Keys
        /// are managed values and values are proxy values, so reads use MapValueToKey and writes
        /// use MapKeyToValue.
        /// </summary>
        private class SearchModeMap : MappingTable<SearchModeMap, Brimeto.Ssi.Interfaces.TotalStation.Search.SearchMode, SearchModeProxy>
        {
            protected override void Fill()
            {
                this.Add(Brimeto.Ssi.Interfaces.TotalStation.Search.SearchMode.SM_CoarseAndFine,
                    SearchModeProxy.SM_CoarseAndFine);
                this.Add(Brimeto.Ssi.Interfaces.TotalStation.Search.SearchMode.SM_TargetByTarget,
                    SearchModeProxy.SM_TargetByTarget);
                this.Add(Brimeto.Ssi.Interfaces.TotalStation.Search.SearchMode.SM_Download,
                    SearchModeProxy.SM_Download);
            }
        }
    }

    class SearchParameterRelativeAnglesAdapter : SearchParameterRelativeAngles, IProxyObjectHolder<ISearchParameterProxy>
    {
        private ISearchParameterProxy searchParameterProxy;
        public SearchParameterRelativeAnglesAdapter(ISearchParameterProxy proxyObject) : base(GetProxy(proxyObject).getVerticalAngleMinimum(),
            GetProxy(proxyObject).getVerticalAngleMaximum(), GetProxy(proxyObject).getHorizontalAngleMinimum(),
            GetProxy(proxyObject).getHorizontalAngleMaximum())
        {
            // The base receives only the limits; HorizontalAngle and VerticalAngle are loaded by
            // UpdateFromProxy below.
            ProxyObject = proxyObject;
            this.UpdateFromProxy();
        }
        public override double HorizontalAngle
        {
            get
            {
                return base.HorizontalAngle;
            }
            set
            {
                base.HorizontalAngle = value;
                GetProxy(ProxyObject).setHorizontalAngle(value);
            }
        }
        public override double VerticalAngle
        {
            get
            {
                return base.VerticalAngle;
            }
            set
            {
                base.VerticalAngle = value;
                GetProxy(ProxyObject).setVerticalAngle(value);
            }
        }

        /// <summary>
        /// Static for the same reason as the other adapters: it is used in the base-constructor
        /// arguments, before any instance state exists.
        /// </summary>
        static ISearchParameterRelativeAnglesProxy GetProxy(ISearchParameterProxy proxyObject)
        {
            return ISearchParameterProxy.getSearchParameterRelativeAngles(proxyObject);
        }
        public ISearchParameterProxy ProxyObject
        {
            get { return searchParameterProxy; }
            private set { searchParameterProxy = value; }
        }

        public void UpdateFromProxy()
        {
            base.HorizontalAngle = GetProxy(ProxyObject).getHorizontalAngle();
            // Only the current angles are refreshed. The minimum and maximum limits passed to the
            // base constructor are never re-read from the proxy.
            base.VerticalAngle = GetProxy(ProxyObject).getVerticalAngle();
        }
    }

    class SearchParameterTargetModeAdapter : SearchParameterTargetMode, IProxyObjectHolder<ISearchParameterProxy>
    {
        private ISearchParameterProxy searchParameterProxy;


        /// <summary>
        /// Unlike the horizontal-angle and relative-angles adapters, this one gets its full state
        /// from the base-constructor argument and does not call UpdateFromProxy.
        /// </summary>
        public SearchParameterTargetModeAdapter(ISearchParameterProxy proxyObject)
          : base(TargetModeMap.Map.MapValueToKey(GetProxy(proxyObject).getTargetMode()))
        {
            ProxyObject = proxyObject;
        }

        static ISearchParameterTargetModeProxy GetProxy(ISearchParameterProxy proxyObject)
        {
            return ISearchParameterProxy.getSearchParameterTargetMode(proxyObject);
        }

        public override Brimeto.Ssi.Interfaces.TotalStation.Search.TargetMode TargetMode
        {
            get
            {
                return base.TargetMode;
            }
            set
            {
                base.TargetMode = value;
                GetProxy(ProxyObject).setTargetMode(TargetModeMap.Map.MapKeyToValue(value)
                    );
            }
        }

        public ISearchParameterProxy ProxyObject
        {
            get
            {
                return searchParameterProxy;
            }
            private set
            {
                searchParameterProxy = value;
            }
        }

        public void UpdateFromProxy()
        {
            base.TargetMode = TargetModeMap.Map.MapValueToKey(GetProxy(ProxyObject).getTargetMode());
        }

        /// <summary>
        /// Pairs the managed target modes Prism, Cateye and Foil with the proxy modes of the same
        /// name. Keys are managed values and values are proxy values.
        /// </summary>
        private class TargetModeMap : MappingTable<TargetModeMap, Brimeto.Ssi.Interfaces.TotalStation.Search.TargetMode, TargetModeProxy>
        {
            protected override void Fill()
            {
                this.Add(Brimeto.Ssi.Interfaces.TotalStation.Search.TargetMode.TM_Prism, TargetModeProxy.TM_Prism);
                this.Add(Brimeto.Ssi.Interfaces.TotalStation.Search.TargetMode.TM_Cateye, TargetModeProxy.TM_Cateye);
                this.Add(Brimeto.Ssi.Interfaces.TotalStation.Search.TargetMode.TM_Foil, TargetModeProxy.TM_Foil);
            }
        }
    }
}
