#region Using Directives
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Windows;
#endregion

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// This class partially implements the Brimeto.Ssi.Interfaces.Gnss.Rtk.ISsiRtkSurvey interface for an SSI driver.
    /// Instead of this class use the class <see cref="T:Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk.SsiRtk"/>.
    /// </summary>
    /// 
    public abstract class SsiRtkBase : ISsiRtkSurvey
    {

        /// <summary>
        /// Occurs when the survey state changes.
        /// </summary>
        /// 
        public virtual event EventHandler<SurveyStateChangedEventArgs> SurveyStateChanged;

        /// <summary>
        /// Occurs when a new reference station is updated.
        /// </summary>
        /// 
        public virtual event EventHandler<ReferenceStationUpdateEventArgs> ReferenceStationUpdated;

        /// <summary>
        /// Occurs when the XFill change.
        /// </summary>
        public virtual event EventHandler<XFillStateChangedEventArgs> XFillStateChanged;

        /// <summary>
        /// Occurs when the XFillRTX change.
        /// </summary>
        public virtual event EventHandler<XFillRTXStateChangedEventArgs> XFillRTXStateChanged;
        
        /// <summary>
        /// Occurs when the DatumRTCMParameters change.
        /// </summary>
        public virtual event EventHandler<DatumRtcmParametersEventArgs> DatumRTCMParametersUpdate;

        /// <summary>
        /// Occurs when the the Network datum has updated the Grid residuals.
        /// </summary>
        public virtual event EventHandler<DatumRtcmGridResidualsEventArgs> DatumRTCMGridResidualsUpdate;

        /// <summary>
        ///     Occurs when the RTK system receives some data from its correction datasource. 
        ///     This event is fired when data is received over the air or via the net.
        /// </summary>
        /// 
        public virtual event EventHandler<CorrectionDataReceivedEventArgs> DataReceived;
        
        /// <summary>
        /// Gets the survey settings.
        /// </summary>
        /// 
        public abstract SurveySettings SurveySettings
        {
            get;
        }

        /// <summary>
        /// Lists the supported link parameter types.
        /// </summary>
        /// <returns>All link parameter types supported by the driver.</returns>
        /// 
        public abstract IEnumerable<LinkParameterType> ListSupportedLinkParameterTypes();

        /// <summary>
        /// Lists the supported correction data source types.
        /// </summary>
        /// <param name="linkParameterType">Type of the link parameter. <seealso cref="LinkParameterType"/></param>
        /// <returns>All correction data source types supported by the driver for the link parameter type.</returns>
        /// 
        public abstract IEnumerable<CorrectionDataSourceType> ListSupportedCorrectionDataSourceTypes(LinkParameterType linkParameterType);

        /// <summary>
        /// Lists the supported RTK feature types.
        /// </summary>
        /// <param name="correctionDataSourceType">Type of the correction data source. <seealso cref="IRtkFeature"/></param>
        /// <returns>All RTK feature types supported by the driver for the correction data source type.</returns>
        /// 
        public abstract IEnumerable<RtkFeatureType> ListSupportedRtkFeatureTypes(CorrectionDataSourceType correctionDataSourceType);

        /// <summary>
        /// Creates the link parameters.
        /// </summary>
        /// <param name="linkParameterType">Type of the link parameter. <seealso cref="LinkParameterType"/></param>
        /// <returns>A work link parameter for the driver of the type specified.</returns>
        /// 
        public abstract ILinkParameter CreateLinkParameter(LinkParameterType linkParameterType);

        /// <summary>
        /// Creates the correction data source.
        /// </summary>
        /// <param name="correctionDataSourceType">Type of the correction data source.</param>
        /// <returns>A correction data source for the driver of the type specified.</returns>
        /// 
        public abstract ICorrectionDataSource CreateCorrectionDataSource(CorrectionDataSourceType correctionDataSourceType);

        /// <summary>
        /// Creates the RTK feature.
        /// </summary>
        /// <param name="rtkFeatureType">Type of the RTK feature.</param>
        /// <returns>A valid <see cref="IRtkFeature"/> instance for the driver.</returns>
        /// 
        public abstract IRtkFeature CreateRtkFeature(RtkFeatureType rtkFeatureType);

        /// <summary>
        /// Starts a survey.
        /// </summary>
        /// <param name="settings">The settings for starting a new survey.</param>
        /// 
        public abstract void StartSurvey(SurveySettings settings);

        /// <summary>
        /// Cancels a pending start of a survey.
        /// </summary>
        /// 
        public abstract void CancelStartSurvey();

        /// <summary>
        /// Ends the current survey.
        /// </summary>
        /// 
        public abstract void EndSurvey();

        /// <summary>
        /// Disconnects the correction source.
        /// </summary>
        /// <param name="linkParameterType">Type of the link parameter.</param>
        /// 
        public abstract void DisconnectCorrectionSource(LinkParameterType linkParameterType);

        /// <summary>
        ///     Starts a survey.
        /// </summary>
        /// <param name="surveySettings">The settings for starting a new survey. <seealso cref="SurveySettings"/></param>
        /// 
        /// <exception cref="ArgumentNullException"><paramref name="surveySettings"/> is <b>null</b>.</exception>
        /// <exception cref="ArgumentException"><paramref name="surveySettings"/> contains an unsupported argument. </exception>
        /// <includesnote cref="BrimetoException"/>
        /// 
        public virtual IAsyncResult BeginStartSurvey(SurveySettings surveySettings, AsyncCallback asyncCallback, object state)
        {
            // StartSurvey runs through AsyncHelper. Exceptions from it, including those from
            // CheckSettings, surface when EndStartSurvey is called, not here.
            return AsyncHelper.BeginMethod<SurveySettings>(StartSurvey, surveySettings, asyncCallback, state);
        }

        /// <summary>
        /// Begins an asynchronous request to start a survey.
        /// </summary>
        ///
        /// <param name="surveySettings">The settings for starting a new survey. <see cref="SurveySettings"/></param>
        /// <param name="asyncCallback">The callback when the asynchronous call is completed.</param>
        ///  
        /// <returns>An <see cref="T:System.IAsyncResult"/> that represents the start, which could still be pending.</returns>
        /// 
        /// <exception cref="T:System.ArgumentNullException"><paramref name="surveySettings"/> is <b>null</b>.</exception>
        /// <exception cref="T:System.ArgumentException"><paramref name="surveySettings"/> contains an unsupported argument.</exception>
        /// <includesnote cref="BrimetoException"/>
        /// 
        public virtual IAsyncResult BeginStartSurvey(SurveySettings surveySettings, AsyncCallback asyncCallback)
        {
            // This overload passes a null state object.
            return BeginStartSurvey(surveySettings, asyncCallback, null);
        }

        /// <summary>
        /// Ends a pending asynchronous start survey request.
        /// </summary>
        /// <param name="asyncResult">The pending asynchronous request.</param>
        /// 
        /// <exception cref="T:System.ArgumentNullException"><paramref name="asyncResult"/> is <b>null</b>.</exception>
        /// <exception cref="T:System.ArgumentException">This <see cref="T:System.IAsyncResult"/> object was not created by calling <see cref="BeginStartSurvey(SurveySettings, AsyncCallback, object)"/> on this class.</exception>
        /// <exception cref="T:System.InvalidOperationException">This method has already been called for the specified <see cref="T:System.IAsyncResult"/>.</exception>
        /// <exception cref="T:System.Exception">The underlying <see cref="StartSurvey(SurveySettings)"/> exception.</exception>
        /// 
        public virtual void EndStartSurvey(IAsyncResult asyncResult)
        {
            // EndStartSurvey blocks until StartSurvey finishes and rethrows its exception. Each
            // IAsyncResult may be ended only once.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        ///     Aborts the <see cref="StartSurvey">StartSurvey</see> method.
        /// </summary>
        /// 
        /// <remarks>
        ///     This method always completes immediately.
        /// </remarks>
        ///
        /// <param name="asyncCallback">The callback when the asynchronous call is completed.</param>
        /// <param name="state">The state. <see cref="T:System.IAsyncResult"/></param>
        /// 
        /// <returns>An <see cref="T:System.IAsyncResult"/> that represents the cancel, which could still be pending.</returns>
        /// 
        public virtual IAsyncResult BeginCancelStartSurvey(AsyncCallback asyncCallback, object state)
        {
            // The abstract CancelStartSurvey runs through the same helper. Whether it actually
            // stops a pending start depends on the concrete driver.
            return AsyncHelper.BeginMethod(CancelStartSurvey, asyncCallback, state);
        }

        /// <summary>
        /// Begins a cancel start survey request.
        /// </summary>
        /// <param name="asyncCallback">The callback when the asynchronous call is completed.</param>
        /// <returns>An <see cref="T:System.IAsyncResult"/> that represents the cancel, which could still be pending.</returns>
        public virtual IAsyncResult BeginCancelStartSurvey(AsyncCallback asyncCallback)
        {
            // This overload passes a null state object.
            return BeginCancelStartSurvey(asyncCallback, null);
        }

        /// <summary>
        /// Ends a pending asynchronous cancel start survey request.
        /// </summary>
        /// <param name="asyncResult">The pending asynchronous request.</param>
        ///  
        /// <exception cref="T:System.ArgumentNullException"><paramref name="asyncResult"/> is <b>null</b>.</exception>
        /// <exception cref="T:System.ArgumentException">This <see cref="T:System.IAsyncResult"/> object was not created by calling <see cref="BeginCancelStartSurvey(AsyncCallback, object)"/> on this class.</exception>
        /// <exception cref="T:System.InvalidOperationException">This method has already been called for the specified <see cref="T:System.IAsyncResult"/>.</exception>
        /// 
        public virtual void EndCancelStartSurvey(IAsyncResult asyncResult)
        {
            // Each IAsyncResult returned by BeginCancelStartSurvey may be ended only once.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        ///     Ends the current RTK survey.
        /// </summary>
        /// 
        /// <includesnote cref="BrimetoException"/>
        /// 
        public virtual IAsyncResult BeginEndSurvey(AsyncCallback asyncCallback, object state)
        {
            // The abstract EndSurvey runs asynchronously, and its exceptions surface in
            // EndEndSurvey.
            return AsyncHelper.BeginMethod(EndSurvey, asyncCallback, state);
        }

        /// <summary>
        /// Begins an end survey request
        /// </summary>
        /// <param name="asyncCallback">The callback when the asynchronous call is completed.</param>
        /// <returns>An <see cref="T:System.IAsyncResult"/> that represents the request, which could still be pending.</returns>
        public virtual IAsyncResult BeginEndSurvey(AsyncCallback asyncCallback)
        {
            // This overload passes a null state object.
            return BeginEndSurvey(asyncCallback, null);
        }

        /// <summary>
        /// Ends a pending asynchronous end survey request.
        /// </summary>
        /// <param name="asyncResult">The pending asynchronous request.</param>
        /// 
        /// <exception cref="T:System.ArgumentNullException"><paramref name="asyncResult"/> is <b>null</b>.</exception>
        /// <exception cref="T:System.ArgumentException">This <see cref="T:System.IAsyncResult"/> object was not created by calling <see cref="BeginEndSurvey(AsyncCallback, object)"/> on this class.</exception>
        /// <exception cref="T:System.InvalidOperationException">This method has already been called for the specified <see cref="T:System.IAsyncResult"/>.</exception>
        /// 
        public virtual void EndEndSurvey(IAsyncResult asyncResult)
        {
            // Each IAsyncResult returned by BeginEndSurvey may be ended only once.
            AsyncHelper.EndMethod(asyncResult);
        }
        
        /// <summary>
        /// Disconnects the RTK correction source.
        /// </summary>
        /// <param name="linkParameterType">Type of the link parameter. <see cref="LinkParameterType"/></param>
        /// <includesnote cref="BrimetoException"/>
        /// 
        public virtual IAsyncResult BeginDisconnectCorrectionSource(LinkParameterType linkParameterType, AsyncCallback asyncCallback, object state)
        {
            // The link type is forwarded unchanged to DisconnectCorrectionSource. Its errors
            // surface in EndDisconnectCorrectionSource.
            return AsyncHelper.BeginMethod<LinkParameterType>(DisconnectCorrectionSource, linkParameterType, asyncCallback, state);
        }

        /// <summary>
        /// Disconnects the RTK correction source.
        /// </summary>
        /// <param name="linkParameterType">Type of the link parameter. <see cref="LinkParameterType"/></param>
        /// 
        public virtual IAsyncResult BeginDisconnectCorrectionSource(LinkParameterType linkParameterType, AsyncCallback asyncCallback)
        {
            // This overload passes a null state object.
            return BeginDisconnectCorrectionSource(linkParameterType, asyncCallback, null);
        }

        /// <summary>
        /// Ends a pending asynchronous disconnect correction source request.
        /// </summary>
        /// <param name="asyncResult">The pending asynchronous request.</param>
        /// 
        /// <exception cref="T:System.ArgumentNullException"><paramref name="asyncResult"/> is <b>null</b>.</exception>
        /// <exception cref="T:System.ArgumentException">This <see cref="T:System.IAsyncResult"/> object was not created by calling <see cref="BeginDisconnectCorrectionSource(LinkParameterType, AsyncCallback, object)"/> on this class.</exception>
        /// <exception cref="T:System.InvalidOperationException">This method has already been called for the specified <see cref="T:System.IAsyncResult"/>.</exception>
        /// 
        public virtual void EndDisconnectCorrectionSource(IAsyncResult asyncResult)
        {
            // Each IAsyncResult may be ended only once, and any exception from
            // DisconnectCorrectionSource is rethrown here.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Raises the <see cref="SurveyStateChanged"/> event.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The <see cref="SurveyStateChangedEventArgs"/> instance containing the event data.</param>
        /// 
        private void SSIRtkBase_SurveyStateChanged(object sender, SurveyStateChangedEventArgs e)
        {
            // The handler is copied to a local so that an unsubscribe on another thread between
            // the null test and the call cannot cause a NullReferenceException.
            EventHandler<SurveyStateChangedEventArgs> evt = SurveyStateChanged;
            if (evt != null)
            {
                evt(sender, e);
            }
        }

        /// <summary>
        /// Raises the <see cref="ReferenceStationUpdated"/> event.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The <see cref="ReferenceStationUpdateEventArgs"/> instance containing the event data.</param>
        protected void OnReferenceStationUpdate(Object sender, ReferenceStationUpdateEventArgs e)
        {
            // The handler is copied to a local to avoid a race with unsubscription. The sender is
            // passed through from the caller.
            EventHandler<ReferenceStationUpdateEventArgs> evt = ReferenceStationUpdated;
            if (evt != null)
            {
                evt(sender, e);
            }
        }

        /// <summary>
        /// Raises the <see cref="DatumRTCMParametersUpdate"/> event.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The <see cref="DatumRtcmParametersEventArgs"/> instance containing the event data.</param>
        protected virtual void OnDatumRTCMParametersUpdate(Object sender, DatumRtcmParametersEventArgs e)
        {
            // The handler is copied to a local to avoid a race with unsubscription. The method is
            // virtual so a driver can filter or enrich datum updates before raising them.
            EventHandler<DatumRtcmParametersEventArgs> evt = DatumRTCMParametersUpdate;
            if (evt != null)
            {
                evt(sender, e);
            }
        }

        /// <summary>
        /// Raises the <see cref="DatumRTCMGridResidualsUpdate"/> event.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The <see cref="DatumRtcmGridResidualsEventArgs"/> instance containing the event data.</param>
        protected virtual void OnDatumRTCMGridResidualsUpdate(Object sender, DatumRtcmGridResidualsEventArgs e)
        {
            // The handler is copied to a local to avoid a race with unsubscription. The method is
            // virtual so a driver can filter or enrich grid residuals before raising them.
            EventHandler<DatumRtcmGridResidualsEventArgs> evt = DatumRTCMGridResidualsUpdate;
            if (evt != null)
            {
                evt(sender, e);
            }
        }

        /// <summary>
        /// Forwards the GPRS/NTRIP connection progress to the current correction data source.
        /// </summary>
        /// <param name="status">The status.</param>
        /// 
        protected void OnRtkGprsNtripConnectionProgress(GPRSNtripStartStatus status)
        {
            // Progress is dropped silently when no survey settings or no correction source are
            // present. This happens, for example, before StartSurvey has stored settings or after
            // they were cleared.
            if (SurveySettings == null || SurveySettings.CorrectionDataSource == null)
                return;

            // The two casts are independent and both are tried. A source that is neither type
            // receives nothing, and a source matching both types would be notified twice.
            var advancedtcp = SurveySettings.CorrectionDataSource as CorrectionDataSourceAdvancedTCP;
            {
                if(advancedtcp != null)
                    advancedtcp.OnConnectionStatusChanged(new NtripConnectionStatusChangedEventArgs(status));
            }

            // RTX-over-IP sources receive the same NTRIP status as advanced TCP sources.
            CorrectionDataSourceRtxViaIpSettings ipsettingsrtx = SurveySettings.CorrectionDataSource as CorrectionDataSourceRtxViaIpSettings;
            {
                if (ipsettingsrtx != null)
                    ipsettingsrtx.OnConnectionStatusChanged(new NtripConnectionStatusChangedEventArgs(status));
            }
        }

        /// <summary>
        /// Raises the data received event.
        /// </summary>
        /// <param name="bytes">The bytes.</param>
        protected void OnRtkDataReceived(uint bytes)
        {
            EventHandler<CorrectionDataReceivedEventArgs> evt = DataReceived;
            if (evt != null)
            {
                // The sender is always this instance, unlike the other raise helpers, which pass
                // the caller's sender. The bytes argument is the byte count received.
                evt(this, new CorrectionDataReceivedEventArgs(bytes));
            }
        }

        /// <summary>
        /// Forwards the modem dial-in connection progress to the current correction data source.
        /// </summary>
        /// <param name="status">The status.</param>
        /// 
        protected void OnRtkModemDialInConnectionProgress(GSMModemDialStatus status)
        {
            // Dial-in progress is dropped when there are no settings or no correction source.
            if (SurveySettings == null || SurveySettings.CorrectionDataSource == null)
                return;

            // Only GSM-based sources take dial-in status, and other source types ignore it. The
            // abstract SurveySettings getter is called up to three times here, so an
            // implementation that returns a new object per call is read inconsistently.
            var cdsgsm = SurveySettings.CorrectionDataSource as CorrectionDataSourceGSMBaseSettings;
            {
                if (cdsgsm != null)
                    cdsgsm.OnDialInStatusChanged(new DialInStatusChangedEventArgs(status));
            }

        }

        #region Members

        /// <summary>
        /// Surveys begin in Idle. The XFill fields below start at their enum defaults, and no event
        /// is raised for these initial values.
        /// </summary>
        private SurveyState surveyState = SurveyState.Idle;
        private XFillState xFillState;
        private XFillRTXState xFillRtxState;

        public Brimeto.Ssi.InterfaceType InterfaceType
        {
            // This is fixed for every driver deriving from this base, and derived classes cannot
            // override it.
            get { return InterfaceTypeGnss.RtkSurvey; }
        }

        /// <summary>
        /// Gets the state.
        /// </summary>
        /// 
        public virtual SurveyState SurveyState
        {
            get
            {
                return surveyState;
            }
            // Unlike the XFill setters below, this raises SurveyStateChanged on every assignment,
            // even when the value is unchanged. Setting the same state twice notifies subscribers
            // twice.
            protected set
            {
                this.surveyState = value;
                // The field is written before the event is raised, so handlers that read
                // SurveyState see the new value.
                SSIRtkBase_SurveyStateChanged(this, new SurveyStateChangedEventArgs(value));
            }
        }

        /// <summary>
        /// Gets the XFill state.
        /// </summary>
        /// 
        public virtual XFillState XFillState
        {
            get
            {
                return this.xFillState;
            }

            protected set
            {
                // Assigning the current value is a no-op, so XFillStateChanged fires only on a
                // real transition.
                if (value != this.xFillState)
                {
                    this.xFillState = value;
                    // The event field is read twice, once for the test and once for the call. A
                    // handler removed on another thread between the two reads leaves a null
                    // delegate to invoke. The raise helpers elsewhere copy to a local first.
                    if (this.XFillStateChanged != null)
                    {
                        this.XFillStateChanged(this, new XFillStateChangedEventArgs(value));
                    }
                }
            }
        }

        /// <summary>
        /// Gets the XFillRTX state.
        /// </summary>
        public virtual XFillRTXState XFillRTXState
        {
            get
            {
                return this.xFillRtxState;
            }

            protected set
            {
                // Assigning the current value is a no-op, so XFillRTXStateChanged fires only on a
                // real transition.
                if (value != this.xFillRtxState)
                {
                    this.xFillRtxState = value;
                    // This has the same two reads of the event field as the XFill setter above.
                    if (this.XFillRTXStateChanged != null)
                    {
                        this.XFillRTXStateChanged(this, new XFillRTXStateChangedEventArgs(value));
                    }
                }
            }
        }

        /// <summary>
        /// Determines whether the specified link parameter type is supported.
        /// </summary>
        /// <param name="type">Type of the link parameter. <see cref="LinkParameterType"/></param>
        /// <returns>
        /// 	<b>true</b> if the specified link parameter type is supported; otherwise, <b>false</b>.
        /// </returns>
        /// 
        public virtual bool IsSupported(LinkParameterType type)
        {
            // Each call enumerates the full list from the driver. Frequent callers may want to
            // cache the result.
            return ListSupportedLinkParameterTypes().Contains(type);
        }

        /// <summary>
        /// Determines whether the specified link parameter type/RTK correction provider type and data source type is supported.
        /// </summary>
        /// <param name="linkParameterType">Type of the link parameter. <see cref="LinkParameterType"/></param>
        /// <param name="correctionDataSourceType">Type of the correction data source. <see cref="CorrectionDataSourceType"/></param>
        /// <returns>
        /// 	<b>true</b> if the specified link parameter type and correction data source type is supported; otherwise, <b>false</b>.
        /// </returns>
        /// 
        public virtual bool IsSupported(LinkParameterType linkParameterType, CorrectionDataSourceType correctionDataSourceType)
        {
            // Source support is scoped to one link type. A source type supported on one link can
            // be rejected on another.
            return ListSupportedCorrectionDataSourceTypes(linkParameterType).Contains(correctionDataSourceType);
        }

        /// <summary>
        /// Determines whether the specified RTK feature type is supported for the correction data source type.
        /// </summary>
        /// <param name="correctionDataSourceType">Type of the correction data source. <see cref="CorrectionDataSourceType"/></param>
        /// <param name="rtkFeatureType">Type of the RTK feature. <see cref="RtkFeatureType"/></param>
        /// <returns>
        /// 	<b>true</b> if the specified RTK feature type is supported; otherwise, <b>false</b>.
        /// </returns>
        /// 
        public virtual bool IsSupported(CorrectionDataSourceType correctionDataSourceType, RtkFeatureType rtkFeatureType)
        {
            // Feature support is keyed by source type only, not by link type.
            return ListSupportedRtkFeatureTypes(correctionDataSourceType).Contains(rtkFeatureType);
        }

        /// <summary>
        /// Creates a new initialized instance of <see cref="IDatumTransformationTimeDependent"/>.
        /// </summary>
        /// <returns>A instance of <see cref="IDatumTransformationTimeDependent"/>.</returns>
        /// 
        public virtual IDatumTransformationTimeDependent CreateDatumTransformation()
        {
            // Every call returns a new object with the defaults: source Itrf2014 at the current
            // epoch, target WGS84 at its reference epoch, and no tectonic plate. Callers can
            // change the returned instance freely.
            return new DatumTransformationTimeDependent
                {
                    SourceFrame = new ReferenceFrameDefinition
                    {
                        ReferenceFrame = ReferenceFrame.Itrf2014,
                        ReferenceFrameEpoch = ReferenceFrameEpoch.CurrentEpoch
                    },
                    TargetFrame = new ReferenceFrameDefinition
                    {
                        ReferenceFrame = ReferenceFrame.WGS84,
                        ReferenceFrameEpoch = ReferenceFrameEpoch.ReferenceEpoch
                    },
                    TectonicPlate = TectonicPlate.None
                };
        }

        /// <summary>
        /// Guard for a concrete StartSurvey before any work begins. It checks four things in order:
        /// settings not null, link and source pair supported, every requested feature supported for
        /// the source type, and the data format offered by an advanced source. The first failing
        /// check throws, so later checks never run on settings that already failed.
        /// </summary>
        protected void CheckSettings(SurveySettings surveySettings)
        {
            if (surveySettings == null)
            {
                throw new ArgumentNullException("surveySettings");
            }

            // Only the settings object itself is null-checked. A null LinkParameter or
            // CorrectionDataSource throws NullReferenceException here instead of an
            // ArgumentException, so callers must fill both before starting.
            if (!IsSupported(surveySettings.LinkParameter.Type, surveySettings.CorrectionDataSource.Type))
            {
                throw new ArgumentException("Invalid RTK survey settings", "surveySettings");
            }

            // A null Features collection counts as no features and passes. An empty one also
            // passes, because Any returns false. Any stops at the first unsupported feature, so
            // the remaining ones are not queried.
            if (surveySettings.Features != null && surveySettings.Features.Any(new Func<IRtkFeature, bool>(delegate(IRtkFeature rtkFeature)
            {
                // Feature support is looked up per correction source type, not per link type.
                // ListSupportedRtkFeatureTypes is therefore called once for each feature until one
                // fails.
                return !this.IsSupported(surveySettings.CorrectionDataSource.Type, rtkFeature.Type);
            })))
            {
                throw new ArgumentException("Invalid RTK survey settings : RTK Features", "surveySettings");
            }

            // Only sources deriving from CorrectionDataSourceAdvancedBase carry a selectable data
            // format. Other source types skip the format check entirely.
            CorrectionDataSourceAdvancedBase correctionDataSourceAdvancedBase = surveySettings.CorrectionDataSource as CorrectionDataSourceAdvancedBase;

            {
                // The chosen DataFormat must be one of the formats the source itself lists. An
                // empty list rejects every format.
                if (correctionDataSourceAdvancedBase != null && !correctionDataSourceAdvancedBase.ListSupportedCorrectionDataFormats().Contains(correctionDataSourceAdvancedBase.DataFormat))
                {
                    throw new ArgumentException("Invalid RTK survey settings : CorrectionDataFormat", "surveySettings");
                }
            }
        }

        #endregion Members
    }
}
