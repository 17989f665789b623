using Brimeto.Ssi.Interfaces.Gnss.DataLog;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Implements the ILogParameter interface.
    /// </summary>
    public class LogDiagnosticParameter : ILogDiagnosticParameter
    {
        #region Private members
        /// <summary>
        /// A boolean value specifing if diagnostic information will be logged or not.
        /// True = log diagnostic information.
        /// False = do not log diagnostic information.
        /// </summary>
        private bool _diagnostics;
        
        /// <summary>
        /// A boolean value specifing if corrections bits will be logged or not.
        /// True = log correction bits.
        /// False = do not log correction bits.
        /// </summary>
        private bool _corrections;

        /// <summary>
        /// A double value specifing the position interval in which logging will occur.
        /// </summary>
        private double _positionInterval;
        #endregion

        /// <summary>
        /// Creates a new LogDiagnosticParameter instance.
        /// </summary>
        /// <param name="diagnostics">A boolean value specifing if diagnostic information will be logged or not.
        /// True = log diagnostic information.
        /// False = do not log diagnostic information.</param>
        /// <param name="corrections">A boolean value specifing if corrections bits will be logged or not.
        /// True = log correction bits.
        /// False = do not log correction bits.</param>
        /// <param name="inverval">A double value specifing the position interval in which logging will occur.</param>
        public LogDiagnosticParameter(bool diagnostics, bool corrections, double inverval)
        {
            // All three values are stored as given; the interval is not range-checked, so zero or
            // negative values pass.
            this.Diagnostics = diagnostics;
            this.Corrections = corrections;
            this.PositionInterval = inverval;
        }

        /// <summary>
        /// Creates a new LogDiagnosticParameter instance with default values.
        /// </summary>
        public LogDiagnosticParameter()
        {
        }

        #region ILogParameter Members
        /// <summary>
        /// The parameter type LogDiagnostic.
        /// </summary>
        public LogParameterType LogParameterType
        {
            // Constant that identifies this parameter as the diagnostic setting.
            get { return LogParameterType.LogDiagnostic; }
        }
        /// <summary>
        /// Gets or sets the diagnostics parameter
        /// </summary>
        public virtual bool Diagnostics
        {
            get { return _diagnostics; }
            set { _diagnostics = value; }
        }
        /// <summary>
        /// Gets or sets the corrections parameter
        /// </summary>
        public virtual bool Corrections
        {
            get { return _corrections; }
            set { _corrections = value; }
        }
        /// <summary>
        /// Gets or sets the position interval parameter
        /// </summary>
        public virtual double PositionInterval
        {
            get { return _positionInterval; }
            // No validation here; any double, including zero, NaN or negative values, is kept as
            // is.
            set { _positionInterval = value; }
        }
        #endregion
    }
}
