/*
 * Exposes a single target-aiming setting, the lost-target follow time, by mapping it onto the
 * instrument's delay seconds through a shared InstrumentSensor. CreateParameter builds a parameter
 * seeded with the instrument's lower and upper limits, and GetTargetAimingParameter builds one
 * that way and then fills in the value read by DoGetTargetAiming. SetTargetAimingParameter
 * validates its argument and hands it to DoSetTargetAiming, which writes the value. Each
 * instrument read or write is wrapped in CommandBegin and CommandEnd on the sensor, with
 * CommandEnd in a finally block so it runs whether the instrument call succeeds or throws.
 */
using System;
using System.Collections.Generic;

using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.TargetAiming;
using Brimeto.Ssi.Interfaces.TotalStation.TargetAiming;

namespace DeviceMessages
{
    internal class TargetAimingAdapter : SsiTargetAimingBase
    {
        /// <summary>
        /// Shared sensor that supplies the instrument and the command bracket used by every read
        /// and write here.
        /// </summary>
        private readonly InstrumentSensor sensor;

        public TargetAimingAdapter(InstrumentSensor sensor)
        {
            this.sensor = sensor;
        }

        /// <summary>
        /// Iterator yielding exactly one type; GetTargetAimingParameter and CreateParameter throw
        /// for any other.
        /// </summary>
        public override IEnumerable<TargetAimingParameterType> ListSupportedParameterTypes()
        {
            yield return TargetAimingParameterType.LostTargetFollowTime;
        }

        public override void SetTargetAimingParameter(ITargetAimingParameter parameter)
        {
            if (parameter == null)
            {
                throw new ArgumentNullException("parameter");
            }
            // Only follow-time parameters get past this check, so the cast in DoSetTargetAiming
            // succeeds whenever the parameter's Type also matches.
            if (!(parameter is ITargetAimingParameterLostTargetFollowTime))
            {
                throw new ArgumentException("Invalid TargetAiming.", "parameter");
            }
            this.DoSetTargetAiming(parameter);
        }

        public override ITargetAimingParameter GetTargetAimingParameter(TargetAimingParameterType parameter)
        {
            object retVal = null;
            if (parameter != TargetAimingParameterType.LostTargetFollowTime)
            {
                throw new ArgumentException("Unsupported parameter type. Use ListSupportedParameterTypes to see which are supported.");
            }
            // CreateParameter fills in the minimum and maximum, and the follow time is then
            // overwritten with a fresh instrument read inside its own command bracket.
            ITargetAimingParameterLostTargetFollowTime lostTargetFollowTimeParameter = (ITargetAimingParameterLostTargetFollowTime)this.CreateParameter(parameter);
            lostTargetFollowTimeParameter.LostTargetFollowTime = this.DoGetTargetAiming();
            retVal = lostTargetFollowTimeParameter;
            return (ITargetAimingParameter)retVal;
        }

        public override ITargetAimingParameter CreateParameter(TargetAimingParameterType parameterType)
        {
            object retVal = null;
            if (parameterType != TargetAimingParameterType.LostTargetFollowTime)
            {
                throw new ArgumentException("Unsupported parameter type. Use ListSupportedParameterTypes to see which are supported.");
            }

            // A new parameter carries the instrument's lower and upper follow-time limits as its
            // minimum and maximum.
            double lostTargetFollowTime = this.sensor.Instrument.GetLowerLimit();
            double minimumLostTargetFollowTime = this.sensor.Instrument.GetUpperLimit();
            retVal = new TargetAimingParameterLostTargetFollowTime(lostTargetFollowTime, minimumLostTargetFollowTime);
            return (ITargetAimingParameter)retVal;
        }

        private void DoSetTargetAiming(ITargetAimingParameter targetAimingParameter)
        {
            double lostTargetScanTime;

            // Starts at zero, and zero is what reaches the instrument when the parameter's Type is
            // not LostTargetFollowTime.
            lostTargetScanTime = 0;
            if (targetAimingParameter.Type == TargetAimingParameterType.LostTargetFollowTime)
            {
                ITargetAimingParameterLostTargetFollowTime lostTargetFollowTimeParameter;
                lostTargetFollowTimeParameter = targetAimingParameter as ITargetAimingParameterLostTargetFollowTime;

                if (lostTargetFollowTimeParameter != null)
                {
                    lostTargetScanTime = lostTargetFollowTimeParameter.LostTargetFollowTime;
                }
            }

            // CommandBegin runs before the try, so the CommandEnd in the finally only runs once
            // the bracket has been opened.
            this.sensor.CommandBegin("SetTargetLostScanTime");
            try
            {
                this.sensor.Instrument.SetDelaySeconds(lostTargetScanTime);
                return;
            }
            catch (Exception ex)
            {
                // Write failures go to the sensor's LogAndThrowException with this method's name,
                // while the read path in DoGetTargetAiming has no such handler.
                this.sensor.LogAndThrowException(Logger.GetMethodName("DoSetTargetAiming"), ex, "", new object[] { "" });
                return;
            }
            finally
            {
                this.sensor.CommandEnd();
            }
        }

        private double DoGetTargetAiming()
        {
            this.sensor.CommandBegin("GetTargetLostScanTime");
            try
            {
                // Exceptions from this read pass to the caller unchanged, after CommandEnd has
                // run.
                return this.sensor.Instrument.GetDelaySeconds();
            }
            finally
            {
                this.sensor.CommandEnd();
            }
        }
    }
}
