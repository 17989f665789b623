/*
 * Lets a total station driver expose its telescope face through a few abstract synchronous
 * members, and adds asynchronous Begin/End forms and a support check built on them. Each Begin
 * overload without state forwards null to the overload with state, which hands the matching
 * synchronous method to AsyncHelper.BeginMethod. The End methods pass the IAsyncResult back to
 * AsyncHelper.EndMethod.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon.Interfaces;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// Base class for the Ssi Face total station interface.
    /// </summary>
    public abstract class SsiFaceBase : ISsiFace
    {
        #region ISsiFace Members

        /// <see cref="ISsiFace.ListSupportedInstrumentFaces()"/>
        public abstract IEnumerable<InstrumentFace> ListSupportedInstrumentFaces();

        /// <see cref="ISsiFace.GetFace()"/>
        public abstract InstrumentFace GetFace();

        /// <see cref="ISsiFace.ChangeFace"/>
        public abstract void ChangeFace();

        /// <see cref="ISsiFace.BeginChangeFace(AsyncCallback, object)"/>
        public virtual IAsyncResult BeginChangeFace(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(ChangeFace, callback, state);
        }

        /// <see cref="ISsiFace.BeginChangeFace(AsyncCallback)"/>
        public virtual IAsyncResult BeginChangeFace(AsyncCallback callback)
        {
            return this.BeginChangeFace(callback, null);
        }

        /// <see cref="ISsiFace.EndChangeFace(IAsyncResult)"/>
        public virtual void EndChangeFace(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <see cref="ISsiFace.IsSupported(InstrumentFace)"/>
        public virtual bool IsSupported(InstrumentFace face)
        {
            // Asks the subclass for its list again on each call and uses LINQ Contains with
            // default equality, so an empty list gives false and duplicate entries have no effect.
            return ListSupportedInstrumentFaces().Contains(face);
        }

        /// <see cref="ISsiFace.BeginGetFace(AsyncCallback, object)"/>
        public virtual IAsyncResult BeginGetFace(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(GetFace, callback, state);
        }

        /// <see cref="ISsiFace.BeginGetFace(AsyncCallback)"/>
        public virtual IAsyncResult BeginGetFace(AsyncCallback callback)
        {
            return this.BeginGetFace(callback, null);
        }

        /// <see cref="ISsiFace.EndGetFace(IAsyncResult)"/>
        public virtual InstrumentFace EndGetFace(IAsyncResult asyncResult)
        {
            // The result is read back as InstrumentFace, so pass the IAsyncResult from
            // BeginGetFace, not the one from BeginChangeFace.
            return AsyncHelper.EndMethod<InstrumentFace>(asyncResult);
        }

        #endregion

        #region ISsiInterface Members

        /// <summary>
        /// This property is not virtual, so subclasses cannot override the reported interface type.
        /// </summary>
        public InterfaceType InterfaceType
        {
            get { return InterfaceTypeTotalStation.Face; }
        }

        #endregion
    }
}
