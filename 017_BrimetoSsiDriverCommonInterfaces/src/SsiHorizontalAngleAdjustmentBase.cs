/*
 * Supplies the asynchronous half of the horizontal angle offset interface for total station
 * drivers. Subclasses write only the synchronous setter and getter, and each Begin/End pair here
 * runs one of them through AsyncHelper. Begin overloads without a state argument pass null to the
 * full overload. The End methods hand the IAsyncResult back to AsyncHelper.EndMethod to finish the
 * call or fetch its value.
 */
using System;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// Base class for the Ssi Horizontal Angle Adjustment total station interface
    /// </summary>
    public abstract class SsiHorizontalAngleAdjustmentBase : ISsiHorizontalAngleAdjustment
    {
        #region ISsiHorizontalAngleAdjustment Members

        /// <see cref="ISsiHorizontalAngleAdjustment.SetHorizontalAngleOffset(double)"/>
        public abstract void SetHorizontalAngleOffset(double horizontalAngleOffset);

        /// <see cref="ISsiHorizontalAngleAdjustment.GetHorizontalAngleOffset()"/>
        public abstract double GetHorizontalAngleOffset();

        #endregion

        #region ISsiInterface Members

        public InterfaceType InterfaceType
        {
            get { return InterfaceTypeTotalStation.HorizontalAngleAdjustment; }
        }

        #endregion

        #region ISsiHorizontalAngleAdjustment Asynchronous Members

        /// <see cref="ISsiHorizontalAngleAdjustment.BeginSetHorizontalAngleOffset(double, AsyncCallback, object)"/>
        public virtual IAsyncResult BeginSetHorizontalAngleOffset(double horizontalAngleOffset, AsyncCallback callback, object state)
        {
            // Uses the BeginMethod overload that takes an argument. horizontalAngleOffset is a
            // double passed by value, so the value at this call is the one that reaches
            // SetHorizontalAngleOffset.
            return AsyncHelper.BeginMethod(SetHorizontalAngleOffset, horizontalAngleOffset, callback, state);
        }

        /// <see cref="ISsiHorizontalAngleAdjustment.BeginSetHorizontalAngleOffset(double, AsyncCallback)"/>
        public virtual IAsyncResult BeginSetHorizontalAngleOffset(double horizontalAngleOffset, AsyncCallback callback)
        {
            return BeginSetHorizontalAngleOffset(horizontalAngleOffset, callback, null);
        }

        /// <see cref="ISsiHorizontalAngleAdjustment.EndSetHorizontalAngleOffset(IAsyncResult)"/>
        public virtual void EndSetHorizontalAngleOffset(IAsyncResult asyncResult)
        {
            // Completes the pending set through AsyncHelper.EndMethod; under the Begin/End
            // pattern, each Begin call should be matched by one End call.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <see cref="ISsiHorizontalAngleAdjustment.BeginGetHorizontalAngleOffset(AsyncCallback, object)"/>
        public virtual IAsyncResult BeginGetHorizontalAngleOffset(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(GetHorizontalAngleOffset, callback, state);
        }

        /// <see cref="ISsiHorizontalAngleAdjustment.BeginGetHorizontalAngleOffset(AsyncCallback)"/>
        public virtual IAsyncResult BeginGetHorizontalAngleOffset(AsyncCallback callback)
        {
            return BeginGetHorizontalAngleOffset(callback, null);
        }

        /// <see cref="ISsiHorizontalAngleAdjustment.EndGetHorizontalAngleOffset(IAsyncResult)"/>
        public virtual double EndGetHorizontalAngleOffset(IAsyncResult asyncResult)
        {
            // Reads the offset back as a double, so the IAsyncResult must come from
            // BeginGetHorizontalAngleOffset.
            return AsyncHelper.EndMethod<double>(asyncResult);
        }

        #endregion
    }
}
