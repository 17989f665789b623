using System;

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    ///     Provides the new state for the SurveyStateChanged event.
    /// </summary>
    public class SurveyStateChangedEventArgs : EventArgs
    {
        /// <summary>
        ///     Creates a new instance of the SurveyStateChangedEventArgs.
        /// </summary>
        /// <param name="surveyState">The new state of the survey.</param>
        public SurveyStateChangedEventArgs(SurveyState surveyState)
        {
            SurveyState = surveyState;
        }

        /// <summary>
        ///     Gets the new state of the survey.
        /// </summary>
        public SurveyState SurveyState { get; private set; }
    }
}
