/*
 * Provides the track light service of a total station on top of three abstract synchronous members
 * that list the supported states and get and set the current state. The Begin and End pairs hand
 * the synchronous get and set to AsyncHelper, and the End methods collect their outcome from it. A
 * subclass needs only to supply the device access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    public abstract class SsiTrackLightBase : ISsiTrackLight
    {
        public abstract IEnumerable<TrackLightState> ListSupportedTrackLightStates();
        public abstract TrackLightState GetTrackLightState();
        public abstract void SetTrackLightState(TrackLightState state);

        public virtual bool IsSupported(TrackLightState state)
        {
            // Asks the subclass for the list on every call, so a change in the supported states
            // shows up at once.
            return ListSupportedTrackLightStates().Contains(state);
        }

        public virtual IAsyncResult BeginGetTrackLightState(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(GetTrackLightState, callback, state);
        }

        public virtual IAsyncResult BeginGetTrackLightState(AsyncCallback callback)
        {
            // The overloads without a state argument pass null as the user state.
            return BeginGetTrackLightState(callback, null);
        }

        public virtual TrackLightState EndGetTrackLightState(IAsyncResult asyncResult)
        {
            return AsyncHelper.EndMethod<TrackLightState>(asyncResult);
        }

        public virtual IAsyncResult BeginSetTrackLightState(TrackLightState trackLightState, AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(SetTrackLightState, trackLightState, callback, state);
        }

        public virtual IAsyncResult BeginSetTrackLightState(TrackLightState trackLightState, AsyncCallback callback)
        {
            return BeginSetTrackLightState(trackLightState, callback, null);
        }

        public virtual void EndSetTrackLightState(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        public InterfaceType InterfaceType
        {
            // Not virtual, so every subclass reports TrackLight.
            get { return InterfaceTypeTotalStation.TrackLight; }
        }
    }
}
