using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Methods and properties of the rtk survey interface of a GNSS receiver.
    /// </summary>
    public interface ISsiRtkSurvey : ISsiInterface
    {
        /// <summary>
        /// Occurs on survey state changed.
        /// </summary>
        event EventHandler<SurveyStateChangedEventArgs> SurveyStateChanged;

        /// <summary>
        /// Occurs on reference station updated.
        /// </summary>
        event EventHandler<ReferenceStationUpdateEventArgs> ReferenceStationUpdated;

        /// <summary>
        /// Occurs on x fill state changed.
        /// </summary>
        event EventHandler<XFillStateChangedEventArgs> XFillStateChanged;

        /// <summary>
        /// Occurs on x fill RTX state changed.
        /// </summary>
        event EventHandler<XFillRTXStateChangedEventArgs> XFillRTXStateChanged;

        /// <summary>
        /// Occurs on datum RTCM parameters update.
        /// </summary>
        event EventHandler<DatumRtcmParametersEventArgs> DatumRTCMParametersUpdate;

        /// <summary>
        /// Occurs on datum RTCM grid residuals update.
        /// </summary>
        event EventHandler<DatumRtcmGridResidualsEventArgs> DatumRTCMGridResidualsUpdate;

        /// <summary>
        /// Occurs on data received.
        /// </summary>
        event EventHandler<CorrectionDataReceivedEventArgs> DataReceived;

        /// <summary>
        /// Gets the survey settings.
        /// </summary>
        SurveySettings SurveySettings { get; }

        /// <summary>
        /// Lists the supported link parameter types.
        /// </summary>
        /// <returns>The supported link parameter types.</returns>
        IEnumerable<LinkParameterType> ListSupportedLinkParameterTypes();

        /// <summary>
        /// Lists the supported correction data source types.
        /// </summary>
        /// <param name="linkParameterType">The link parameter type.</param>
        /// <returns>The supported correction data source types.</returns>
        IEnumerable<CorrectionDataSourceType> ListSupportedCorrectionDataSourceTypes(LinkParameterType linkParameterType);

        /// <summary>
        /// Lists the supported rtk feature types.
        /// </summary>
        /// <param name="correctionDataSourceType">The correction data source type.</param>
        /// <returns>The supported rtk feature types.</returns>
        IEnumerable<RtkFeatureType> ListSupportedRtkFeatureTypes(CorrectionDataSourceType correctionDataSourceType);

        /// <summary>
        /// Creates the link parameter.
        /// </summary>
        /// <param name="linkParameterType">The link parameter type.</param>
        /// <returns>The link parameter.</returns>
        ILinkParameter CreateLinkParameter(LinkParameterType linkParameterType);

        /// <summary>
        /// Creates the correction data source.
        /// </summary>
        /// <param name="correctionDataSourceType">The correction data source type.</param>
        /// <returns>The correction data source.</returns>
        ICorrectionDataSource CreateCorrectionDataSource(CorrectionDataSourceType correctionDataSourceType);

        /// <summary>
        /// Creates the rtk feature.
        /// </summary>
        /// <param name="rtkFeatureType">The rtk feature type.</param>
        /// <returns>The rtk feature.</returns>
        IRtkFeature CreateRtkFeature(RtkFeatureType rtkFeatureType);

        /// <summary>
        /// Starts the survey.
        /// </summary>
        /// <param name="settings">The settings.</param>
        void StartSurvey(SurveySettings settings);

        /// <summary>
        /// Cancels the start survey.
        /// </summary>
        void CancelStartSurvey();

        /// <summary>
        /// Ends the survey.
        /// </summary>
        void EndSurvey();

        /// <summary>
        /// Disconnects the correction source.
        /// </summary>
        /// <param name="linkParameterType">The link parameter type.</param>
        void DisconnectCorrectionSource(LinkParameterType linkParameterType);

        /// <summary>
        /// Async version of StartSurvey().
        /// </summary>
        /// <param name="surveySettings">The survey settings.</param>
        /// <param name="asyncCallback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStartSurvey(SurveySettings surveySettings, AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Async version of StartSurvey().
        /// </summary>
        /// <param name="surveySettings">The survey settings.</param>
        /// <param name="asyncCallback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStartSurvey(SurveySettings surveySettings, AsyncCallback asyncCallback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndStartSurvey(IAsyncResult asyncResult);

        /// <summary>
        /// Async version of CancelStartSurvey().
        /// </summary>
        /// <param name="asyncCallback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginCancelStartSurvey(AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Async version of CancelStartSurvey().
        /// </summary>
        /// <param name="asyncCallback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginCancelStartSurvey(AsyncCallback asyncCallback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndCancelStartSurvey(IAsyncResult asyncResult);

        /// <summary>
        /// Async version of EndSurvey().
        /// </summary>
        /// <param name="asyncCallback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginEndSurvey(AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Async version of EndSurvey().
        /// </summary>
        /// <param name="asyncCallback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginEndSurvey(AsyncCallback asyncCallback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndEndSurvey(IAsyncResult asyncResult);

        /// <summary>
        /// Async version of DisconnectCorrectionSource().
        /// </summary>
        /// <param name="linkParameterType">The link parameter type.</param>
        /// <param name="asyncCallback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginDisconnectCorrectionSource(LinkParameterType linkParameterType, AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Async version of DisconnectCorrectionSource().
        /// </summary>
        /// <param name="linkParameterType">The link parameter type.</param>
        /// <param name="asyncCallback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginDisconnectCorrectionSource(LinkParameterType linkParameterType, AsyncCallback asyncCallback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndDisconnectCorrectionSource(IAsyncResult asyncResult);

        /// <summary>
        /// Gets the survey state.
        /// </summary>
        SurveyState SurveyState { get; }

        /// <summary>
        /// Gets the x fill state.
        /// </summary>
        XFillState XFillState { get; }

        /// <summary>
        /// Gets the x fill RTX state.
        /// </summary>
        XFillRTXState XFillRTXState { get; }

        /// <summary>
        /// Checks if the given type is supported.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>True if so; otherwise false</returns>
        bool IsSupported(LinkParameterType type);

        /// <summary>
        /// Checks if the given link parameter type is supported.
        /// </summary>
        /// <param name="linkParameterType">The link parameter type.</param>
        /// <param name="correctionDataSourceType">The correction data source type.</param>
        /// <returns>True if so; otherwise false</returns>
        bool IsSupported(LinkParameterType linkParameterType, CorrectionDataSourceType correctionDataSourceType);

        /// <summary>
        /// Checks if the given correction data source type is supported.
        /// </summary>
        /// <param name="correctionDataSourceType">The correction data source type.</param>
        /// <param name="rtkFeatureType">The rtk feature type.</param>
        /// <returns>True if so; otherwise false</returns>
        bool IsSupported(CorrectionDataSourceType correctionDataSourceType, RtkFeatureType rtkFeatureType);

        /// <summary>
        /// Creates the datum transformation.
        /// </summary>
        /// <returns>The datum transformation.</returns>
        IDatumTransformationTimeDependent CreateDatumTransformation();
    }
}
