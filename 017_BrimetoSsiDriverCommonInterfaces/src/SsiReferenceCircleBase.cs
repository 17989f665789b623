/*
 * Wraps one abstract SetHorizontalAngle, which a total station driver implements, in the Begin/End
 * asynchronous pattern and reports the ReferenceCircle interface type. The two-argument Begin
 * forwards a null state to the three-argument one, which hands the method and angle to
 * AsyncHelper.BeginMethod; EndSetHorizontalAngle completes it through AsyncHelper.EndMethod.
 */
using System;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// Base class for the Ssi Reference Circle total station interface.
    /// </summary>
    public abstract class SsiReferenceCircleBase : ISsiReferenceCircle
    {
        #region ISsiReferenceCircle Members

        /// <see cref="ISsiReferenceCircle.SetHorizontalAngle(double)"/>
        public abstract void SetHorizontalAngle(double horizontalAngle);

        #endregion

        #region ISsiInterface Members

        /// <summary>
        /// This property is not virtual, so subclasses cannot override the reported interface type.
        /// </summary>
        public InterfaceType InterfaceType
        {
            get { return InterfaceTypeTotalStation.ReferenceCircle; }
        }

        #endregion

        #region ISsiReferenceCircle Asynchronous Members

        /// <see cref="ISsiReferenceCircle.BeginSetHorizontalAngle(double, AsyncCallback, object)"/>
        public virtual IAsyncResult BeginSetHorizontalAngle(double horizontalAngle, AsyncCallback callback, object state)
        {
            // The angle is a double passed by value, so later changes to the caller's variable do
            // not affect this call.
            return AsyncHelper.BeginMethod(SetHorizontalAngle, horizontalAngle, callback, state);
        }

        /// <see cref="ISsiReferenceCircle.BeginSetHorizontalAngle(double, AsyncCallback)"/>
        public virtual IAsyncResult BeginSetHorizontalAngle(double horizontalAngle, AsyncCallback callback)
        {
            return BeginSetHorizontalAngle(horizontalAngle, callback, null);
        }

        /// <see cref="ISsiReferenceCircle.EndSetHorizontalAngle(IAsyncResult)"/>
        public virtual void EndSetHorizontalAngle(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion
    }
}
