/*
 * Lets a total station driver control laser plummet brightness by implementing only a synchronous
 * setter and getter; this base adds the interface type and Begin/End asynchronous forms. Each
 * Begin overload without state forwards null to the overload with state. That overload passes the
 * synchronous method, plus the brightness value for the setter, to AsyncHelper.BeginMethod, and
 * the End methods return the IAsyncResult to AsyncHelper.EndMethod.
 */
using System;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// Base class for the Ssi Laser Plummet total station interface.
    /// </summary>
    public abstract class SsiLaserPlummetBase : ISsiLaserPlummet
    {
        #region ISsiLaserPlummet Members

        /// <see cref="ISsiLaserPlummet.SetBrightness(int)"/>
        public abstract void SetBrightness(int brightness);

        /// <see cref="ISsiLaserPlummet.GetBrightness()"/>
        public abstract int GetBrightness();

        #endregion

        #region ISsiInterface Members

        public InterfaceType InterfaceType
        {
            get { return InterfaceTypeTotalStation.LaserPlummet; }
        }

        #endregion

        #region ISsiLaserPlummet Asynchronous Members

        /// <see cref="ISsiLaserPlummet.BeginSetBrightness(int, AsyncCallback, object)"/>
        public virtual IAsyncResult BeginSetBrightness(int brightness, AsyncCallback callback, object state)
        {
            // There is no range check here: any int, including zero or a negative value, goes
            // unchanged to the subclass's SetBrightness, so range handling rests there.
            return AsyncHelper.BeginMethod(SetBrightness, brightness, callback, state);
        }

        /// <see cref="ISsiLaserPlummet.BeginSetBrightness(int, AsyncCallback)"/>
        public virtual IAsyncResult BeginSetBrightness(int brightness, AsyncCallback callback)
        {
            return BeginSetBrightness(brightness, callback, null);
        }

        /// <see cref="ISsiLaserPlummet.EndSetBrightness(IAsyncResult)"/>
        public virtual void EndSetBrightness(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <see cref="ISsiLaserPlummet.BeginGetBrightness(AsyncCallback, object)"/>
        public virtual IAsyncResult BeginGetBrightness(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(GetBrightness, callback, state);
        }

        /// <see cref="ISsiLaserPlummet.BeginGetBrightness(AsyncCallback)"/>
        public virtual IAsyncResult BeginGetBrightness(AsyncCallback callback)
        {
            return BeginGetBrightness(callback, null);
        }

        /// <see cref="ISsiLaserPlummet.EndGetBrightness(IAsyncResult)"/>
        public virtual int EndGetBrightness(IAsyncResult asyncResult)
        {
            // The result is read as int, so the IAsyncResult must come from BeginGetBrightness
            // rather than BeginSetBrightness.
            return AsyncHelper.EndMethod<int>(asyncResult);
        }

        #endregion
    }
}
