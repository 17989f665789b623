/*
 * Runs the instrument's compensator calibration as two device tasks in sequence, tilt calibration
 * and then field calibration, and reports it through the common calibration interface.
 * RunCalibrationBlocking marks this calibration as active on the shared calibration base, runs the
 * runner's steps and resets the active type afterwards. DoCalibration stores each task's id so
 * that CancelAction can cancel the running task and set the flag that DoCalibration checks after
 * each phase. No parameters or requirements are offered: the listing methods yield nothing and the
 * factory methods throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;

namespace Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Implementation
{
  internal partial class CompensatorCalibration : Interfaces.TotalStation.Calibration.CompensatorCalibration
  {
    private readonly XSeriesSensorImpl _sensor;
    private readonly SsiCalibrationBase _calibrationBase;
    private readonly CalibrationRunner _runner;
    /// <summary>
    /// Holds the id of the task started last, so once the second phase has begun CancelAction
    /// passes the field calibration task's id.
    /// </summary>
    private int _currentTaskId;
    private bool _canceled;

    private void CancelAction()
    {
      _canceled = true;
      _sensor.Instrument.CancelTiltCalibration(_currentTaskId);
    }

    private void DoCalibration(IEnumerable<ICalibrationParameter> calibrationParameters)
    {
      // The flag is reset at the start so that a cancel from an earlier run does not abort this
      // one.
      _canceled = false;

      try
      {
        var taskHandle = _sensor.Instrument.CalibrateTilt();
        _currentTaskId = taskHandle.Id;
        _sensor.WaitForTask(taskHandle.Id);
      }
      catch (Exception e)
      {
        _sensor.LogAndThrowException(Logger.GetMethodName(), e, "Failed to run tilt calibration.");
      }

      // A task can end without an exception, so the instrument's last error is checked as well.
      var err = _sensor.Instrument.GetLastError();

      if (err != null)
      {
        _sensor.LogAndThrowException(Logger.GetMethodName(), err, "Failed to run tilt calibration.");
      }

      // The cancel flag is read only after the task and its error check. A cancel during tilt
      // calibration therefore surfaces here, and field calibration never starts.
      if (_canceled)
      {
        throw new OperationCanceledException("Calibration has be canceled");
      }

      try
      {
        var taskHandle = _sensor.Instrument.FieldCalibration();
        _currentTaskId = taskHandle.Id;
        _sensor.WaitForTask(taskHandle.Id);
      }
      catch (Exception e)
      {
        _sensor.LogAndThrowException(Logger.GetMethodName(), e, "Failed to run field calibration.");
      }

      err = _sensor.Instrument.GetLastError();

      if (err != null)
      {
        _sensor.LogAndThrowException(Logger.GetMethodName(), err, "Failed to run field calibration.");
      }

      if (_canceled)
      {
        throw new OperationCanceledException("Calibration has be canceled");
      }
    }

    public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
    {
      yield break;
    }

    public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
    {
      yield break;
    }

    public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
    {
      throw new NotSupportedException("Calibration Requirement type is not supported");
    }

    public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
    {
      // The parameters are ignored; this defers to the overload above and so always throws
      // NotSupportedException.
      return GetCalibrationRequirement(type);
    }

    public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
    {
      throw new NotSupportedException("Calibration parameter type is not supported");
    }

    public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
    {
      _sensor.CheckConnection();
      // The finally block below resets the type to None whether the steps finish, fail or are
      // canceled.
      _calibrationBase.ActiveCalibrationType = Type;

      try
      {
        // ToArray throws on a null parameter list before any step runs; this happens inside the
        // try, so the reset still occurs.
        var result = _runner.RunSteps(parameters.ToArray());

        if (result == CalibrationState.CalibrationCanceled)
        {
          throw new OperationCanceledException("Operation has been canceled.");
        }
      }
      finally
      {
        _calibrationBase.ActiveCalibrationType = CalibrationType.None;
      }
    }

    public override void EndRunCalibration(IAsyncResult asyncResult)
    {
      AsyncHelper.EndMethod(asyncResult);
    }

    public override IEnumerable<ICalibrationStep> Steps
    {
      get { return _runner.Steps; }
    }
  }
}
