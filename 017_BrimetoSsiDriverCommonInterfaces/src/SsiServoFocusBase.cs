/*
 * Wraps the abstract SetFocusDistance, which a total station driver implements, in Begin/End
 * asynchronous methods and reports the ServoFocus interface type. The two-argument Begin passes a
 * null state to the three-argument one, which gives the method and slope distance to
 * AsyncHelper.BeginMethod.
 */
using System;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// Base class for the Ssi Servo Focus total station interface.
    /// </summary>
    public abstract class SsiServoFocusBase : ISsiServoFocus
    {
        #region ISsiServoFocus Members

        /// <see cref="ISsiServoFocus.SetFocusDistance(double)"/>
        public abstract void SetFocusDistance(double slopeDistance);

        #endregion

        #region ISsiInterface Members

        public InterfaceType InterfaceType
        {
            get { return InterfaceTypeTotalStation.ServoFocus; }
        }

        #endregion

        #region ISsiServoFocus Asynchronous Members

        /// <see cref="ISsiServoFocus.BeginSetFocusDistance(double, AsyncCallback, object)"/>
        public virtual IAsyncResult BeginSetFocusDistance(double slopeDistance, AsyncCallback asyncCallback, object state)
        {
            // The slope distance goes through unchecked, so zero, negative or NaN values reach
            // SetFocusDistance as given.
            return AsyncHelper.BeginMethod(SetFocusDistance, slopeDistance, asyncCallback, state);
        }

        /// <see cref="ISsiServoFocus.BeginSetFocusDistance(double, AsyncCallback)"/>
        public virtual IAsyncResult BeginSetFocusDistance(double slopeDistance, AsyncCallback callback)
        {
            return BeginSetFocusDistance(slopeDistance, callback, null);
        }

        /// <see cref="ISsiServoFocus.EndSetFocusDistance(IAsyncResult)"/>
        public virtual void EndSetFocusDistance(IAsyncResult asyncResult)
        {
            // Completes the pending call started by BeginSetFocusDistance; there is no value to
            // return.
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion
    }
}
