using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Brimeto.Ssi.Interfaces.Scanner.Points;
using Brimeto.Ssi.Interfaces.Utilities.Point;

namespace Brimeto.Ssi.Interfaces.Scanner
{
    /// <summary>
    /// Event argument class of Data event.
    /// </summary>
    public class ScanDataEventArgs : EventArgs
    {
        /// <summary>
        /// access the PointSet.
        /// </summary>
        private IEnumerable<I3DPoint> pointSet;

        /// <summary>
        /// access the PointFormatType.
        /// </summary>
        private PointFormatType pointFormatType;

        /// <summary>
        /// Scan data event instance constructor.
        /// </summary>
        /// <param name="points">the point set which is scanned.</param>
        /// <param name="format">the format type of the point.</param>
        public ScanDataEventArgs(IEnumerable<I3DPoint> points, PointFormatType format)
        {
            // Checked before ToArray, which would otherwise throw from inside LINQ with a less
            // clear parameter name.
            if (points == null)
            {
                throw new ArgumentNullException("Points");
            }

            // ToArray takes a snapshot of the points now, so a lazy or later-mutated source cannot
            // change what handlers see; wrapping in Collection means the exposed sequence is a new
            // list, and an empty input gives an empty set.
            PointSet = new Collection<I3DPoint>(points.ToArray());
            // Format is stored as given and not checked against the actual point types in the set.
            PointFormatType = format;
        }

        /// <summary>
        /// Gets the point set which is scanned.
        /// </summary>
        public IEnumerable<I3DPoint> PointSet
        {
            get 
            { 
                return this.pointSet; 
            }

            private set 
            { 
                this.pointSet = value; 
            }
        }

        /// <summary>
        /// Gets the format type of the point.
        /// </summary>
        public PointFormatType PointFormatType
        {
            get 
            { 
                return this.pointFormatType; 
            }

            private set 
            { 
                this.pointFormatType = value; 
            }
        }
    }
}
