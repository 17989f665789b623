/*
 * Reads instrument error and correction values from a connected sensor and wraps each one in a
 * typed adapter. The constructor checks the connection and then fetches the correction-values
 * proxy. GetError checks again, picks the proxy's correction type from the requested interface
 * type, and hands the returned proxy object to the matching adapter class.
 */
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Corrections;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Corrections;

namespace AutolockCalibration
{
	internal class CorrectionValuesAdapter : SsiCorrectionValuesBase
	{
		private readonly SensorInterfaceProxy sensor;
		private readonly ISsiCorrectionValuesProxy correctionValues;

		public CorrectionValuesAdapter(SensorInterfaceProxy proxySensor, ISsiInterfaceProxy interfaceProxy)
		{
			this.sensor = proxySensor;
			// Construction throws NotConnectedException on a disconnected sensor, so the proxy is
			// fetched only while connected.
			if (this.sensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}
			this.correctionValues = ISsiCorrectionValuesProxy.getSsiCorrectionValues(interfaceProxy);
		}

        /// <summary>
        /// Returns the instrument error of the requested type
        /// </summary>
        /// <exception cref="NotConnectedException">exception thrown if not connected</exception>
        /// <exception cref="System.NotSupportedException">thrown if requested instrument error type is not supported</exception>
        public override TInstrumentError GetError<TInstrumentError>()
		{
			// Checked again on each call, since the state may have changed after construction.
			if (this.sensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}

            // The type argument must equal one of five interfaces exactly; a subtype or any other
            // type reaches the final else and throws NotSupportedException. For example,
            // GetError<ITiltOffset>() asks the proxy for IT_TiltOffset and returns a
            // TiltOffsetAdapter.
            if (typeof(TInstrumentError) == typeof(IOpticalCollimationError))
            {
                IInstrumentErrorProxy errorProxy = this.correctionValues.getError(CorrectionValueTypeProxy.IT_OpticalCollimation);

                if (errorProxy != null)
                {
                    // The cast goes through object because a concrete adapter class cannot be
                    // converted straight to the generic type parameter.
                    return (TInstrumentError)(object)new OpticalCollimationAdapter(errorProxy);
                }
            }
            else if (typeof(TInstrumentError) == typeof(ITrackerCollimationError))
            {
                IInstrumentErrorProxy errorProxy = this.correctionValues.getError(CorrectionValueTypeProxy.IT_TrackerCollimation);
                if (errorProxy != null)
                {
                    return (TInstrumentError)(object)new TrackerCollimationAdapter(errorProxy);
                }
            }
			else if (typeof(TInstrumentError) == typeof(IGreenHighPowerLaserCollimationError))
			{
				IInstrumentErrorProxy errorProxy = this.correctionValues.getError(CorrectionValueTypeProxy.IT_GreenHighPowerLaserCollimationError);
				if (errorProxy != null)
				{
					return (TInstrumentError)(object)new GreenHighPowerLaserCollimationAdapter(errorProxy);
				}
			}
			else if (typeof(TInstrumentError) == typeof(ITrunnionAxisError))
			{
				IInstrumentErrorProxy errorProxy = this.correctionValues.getError(CorrectionValueTypeProxy.IT_TrunnionAxisError);
				if (errorProxy != null)
				{
					return (TInstrumentError)(object)new TrunnionAxisErrorAdapter(errorProxy);
				}
			}
			else if (typeof(TInstrumentError) == typeof(ITiltOffset))
			{
				IInstrumentErrorProxy errorProxy = this.correctionValues.getError(CorrectionValueTypeProxy.IT_TiltOffset);
				if (errorProxy != null)
				{
					return (TInstrumentError)(object)new TiltOffsetAdapter(errorProxy);
				}
			}
			else
			{
				throw new System.NotSupportedException();
			}
			// Reached when a supported type's proxy came back null, so the caller gets
			// default(TInstrumentError), which is null for these interface types.
			return default(TInstrumentError);
		}
	}
}
