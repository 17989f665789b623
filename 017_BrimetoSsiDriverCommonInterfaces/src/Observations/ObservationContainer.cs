/*
 * Copies a sequence of observations into a private list at construction and answers type-based
 * lookups over that snapshot. GetObservation returns the first item assignable to T in the
 * original order, or default(T) if none matches.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
	public class ObservationContainer : IObservationContainer
	{
        public ObservationContainer(IEnumerable<IObservation> observations)
        {
            // The copy means later changes to the source sequence do not reach the container; a
            // null sequence makes the List constructor throw.
            _inner = new List<IObservation>(observations);
        }
		
		#region IObservationContainer Implementation

        public T GetObservation<T>() where T : IObservation
        {
            foreach (var o in _inner)
            {
                // First match wins, so of two observations assignable to T only the earlier one is
                // returned.
                if (o is T) return (T)o;
            }
            return default(T);
        }
        
	    public bool HasObservation<T>() where T : IObservation
	    {
            return _inner.OfType<T>().Any();
	    }

        public int Count { get { return _inner.Count; } }

	    #endregion

		private readonly List<IObservation> _inner;
	}
}
