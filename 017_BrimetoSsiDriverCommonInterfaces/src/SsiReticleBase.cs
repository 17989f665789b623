/*
 * Gives total station drivers reticle brightness control. Subclasses implement the synchronous
 * SetReticleBrightness and GetReticleBrightness, and this base wraps each in a Begin/End
 * asynchronous pair and reports the Reticle interface type. Overloads without state pass null to
 * the full overload, which hands the method, plus the level for the setter, to
 * AsyncHelper.BeginMethod. The End methods give the IAsyncResult back to AsyncHelper.EndMethod.
 */
using System;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// Base class for the Ssi Reticle total station interface.
    /// </summary>
    public abstract class SsiReticleBase : ISsiReticle
    {
        #region ISsiReticle Members

        /// <see cref="ISsiReticle.SetReticleBrightness(int)"/>
        public abstract void SetReticleBrightness(int level);

        /// <see cref="ISsiReticle.GetReticleBrightness()"/>
        public abstract int GetReticleBrightness();

        #endregion

        #region ISsiReticle Asynchronous Members

        /// <see cref="ISsiReticle.BeginSetReticleBrightness(int, AsyncCallback, object)"/>
        public virtual IAsyncResult BeginSetReticleBrightness(int level, AsyncCallback callback, object state)
        {
            // The level is forwarded as given with no range check, so the subclass's
            // SetReticleBrightness decides which values are accepted.
            return AsyncHelper.BeginMethod(SetReticleBrightness, level, callback, state);
        }

        /// <see cref="ISsiReticle.BeginSetReticleBrightness(int, AsyncCallback)"/>
        public virtual IAsyncResult BeginSetReticleBrightness(int level, AsyncCallback callback)
        {
            return BeginSetReticleBrightness(level, callback, null);
        }

        /// <see cref="ISsiReticle.EndSetReticleBrightness(IAsyncResult)"/>
        public virtual void EndSetReticleBrightness(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <see cref="ISsiReticle.BeginGetReticleBrightness(AsyncCallback, object)"/>
        public virtual IAsyncResult BeginGetReticleBrightness(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(GetReticleBrightness, callback, state);
        }

        /// <see cref="ISsiReticle.BeginGetReticleBrightness(AsyncCallback)"/>
        public virtual IAsyncResult BeginGetReticleBrightness(AsyncCallback callback)
        {
            return BeginGetReticleBrightness(callback, null);
        }

        /// <see cref="ISsiReticle.EndGetReticleBrightness(IAsyncResult)"/>
        public virtual int EndGetReticleBrightness(IAsyncResult asyncResult)
        {
            // Reads the completed value as int, so pass the IAsyncResult from
            // BeginGetReticleBrightness.
            return AsyncHelper.EndMethod<int>(asyncResult);
        }

        #endregion
        #region ISsiInterface Members

        /// <summary>
        /// This property is not virtual, so subclasses cannot override the reported interface type.
        /// </summary>
        public InterfaceType InterfaceType
        {
            get { return InterfaceTypeTotalStation.Reticle; }
        }

        #endregion
    }
}
