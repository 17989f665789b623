/*
 * Maps public calibration requirement types to native requirement enum values and turns native
 * requirement objects into public requirement values. Fill registers the two pairs used by the key
 * and value lookups. ToCalibrationRequirement reads the native type, narrows the object to its
 * specific native interface and copies its minimum and maximum.
 */
using System;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Calibration;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;

namespace AutolockCalibration
{
    /// <summary>
    /// Reached through MappingTable&lt;...&gt;.Map, which the adapter uses both for enum lookups
    /// and for ToCalibrationRequirement.
    /// </summary>
    class CalibrationRequirementMap : MappingTable<CalibrationRequirementMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>
    {
        /// <inheritdoc cref="MappingTable{T, TKey, TValue}.Fill"/>
        protected override void Fill()
        {
            // Each Add pairs one public type with one native value; a type not added here has no
            // mapping in either direction.
            Add(CalibrationRequirementTypeTotalstation.SlopeDistance, CalibrationRequirementTypeProxy.CalibrationRequirement_SlopeDistance);
            Add(CalibrationRequirementTypeTotalstation.VerticalAngle, CalibrationRequirementTypeProxy.CalibrationRequirement_VertialAngle);
        }

        public ICalibrationRequirement ToCalibrationRequirement(ICalibrationRequirementProxy calibrationRequirementProxy)
        {
            var type = calibrationRequirementProxy.getType();
            // For example, a native vertical-angle requirement becomes a
            // CalibrationRequirementVerticalAngle holding the native minimum and maximum angle, in
            // that order.
            switch (type)
            {
                case CalibrationRequirementTypeProxy.CalibrationRequirement_VertialAngle:
                    ICalibrationRequirementVerticalAngleProxy proxy = ICalibrationRequirementVerticalAngleProxy.getCalibrationRequirementVerticalAngle(calibrationRequirementProxy);
                    return new CalibrationRequirementVerticalAngle(proxy.getVerticalAngleMin(), proxy.getVerticalAngleMax());
                case CalibrationRequirementTypeProxy.CalibrationRequirement_SlopeDistance:
                    ICalibrationRequirementSlopeDistanceProxy sdProxy = ICalibrationRequirementSlopeDistanceProxy.getCalibrationRequirementSlopeDistance(calibrationRequirementProxy);
                    return new CalibrationRequirementSlopeDistance(sdProxy.getSlopeDistanceMin(), sdProxy.getSlopeDistanceMax());
                default:
                    // Any native type without a case here ends in ArgumentOutOfRangeException.
                    throw new ArgumentOutOfRangeException();
            }
        }
    }

}
