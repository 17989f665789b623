/*
 * Converts the native calibration result vector passed in by the base step result into managed
 * result objects. Because MapResults is an iterator, conversion happens lazily as the caller
 * enumerates. Each native result becomes a managed collimation, trunnion axis or green high-power
 * laser collimation error according to its type, and a result of any other type yields nothing.
 */
using System.Collections.Generic;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace AutolockCalibration
{
	/// <summary>
	/// Supplies the per-type conversion that the base class calls; the constructor only forwards
	/// its arguments to the base.
	/// </summary>
	internal class CalibrationResultMapper : CalibrationStepResult
	{
		public CalibrationResultMapper(ProxySensor proxySensor, ICalibrationStepProxy proxyObject) : base(proxySensor, proxyObject)
		{
		}

		protected override IEnumerable<Brimeto.Ssi.Interfaces.Calibration.ICalibrationResult> MapResults(ICalibrationResultVector calibrationResults)
		{
			// The using block disposes the native enumerator when the loop ends, and also when the
			// consumer stops enumerating early and disposes the iterator.
			using (ICalibrationResultVector.ICalibrationResultVectorEnumerator enumerator = calibrationResults.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ICalibrationResultProxy current = enumerator.Current;
					// The checks are independent ifs rather than a chain, so a result type outside
					// these three falls through all of them and is skipped.
					if (current.getCalibrationResultType() == CalibrationResultTypeProxy.CRT_CollimationError)
					{
						// The static accessor views the generic result as its concrete collimation
						// type so that its angles can be read.
						ICalibrationResultCollimationErrorProxy calibrationResultCollimationErrorProxy = ICalibrationResultCollimationErrorProxy.getCalibrationResultCollimationError(current);
						yield return new Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration.CalibrationResultCollimationError(calibrationResultCollimationErrorProxy.getCollimationError().getHorizontalAngle(), calibrationResultCollimationErrorProxy.getCollimationError().getVerticalAngle());
					}
					if (current.getCalibrationResultType() == CalibrationResultTypeProxy.CRT_TrunnionAxisError)
					{
						ICalibrationResultTrunnionAxisErrorProxy calibrationResultTrunnionAxisErrorProxy = ICalibrationResultTrunnionAxisErrorProxy.getCalibrationResultTrunnionAxisError(current);
						yield return new Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration.CalibrationResultTrunnionAxisError(calibrationResultTrunnionAxisErrorProxy.getTrunnionAxisError().getAngle());
					}
					if (current.getCalibrationResultType() == CalibrationResultTypeProxy.CRT_GreenHighPowerLaserCollimationError)
					{
						ICalibrationResultGHPLCollimationErrorProxy calibrationResultGHPLCollimationErrorProxy = ICalibrationResultGHPLCollimationErrorProxy.getCalibrationResultGHPLCollimationError(current);
						yield return new Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration.CalibrationResultGreenHighPowerLaserCollimationError(calibrationResultGHPLCollimationErrorProxy.getGHPLCollimationError().getHorizontalAngle(), calibrationResultGHPLCollimationErrorProxy.getGHPLCollimationError().getVerticalAngle());
					}
				}
			}
		}
	}
}
