// Stand-in for RWCXWrapper, the maker's point-cloud file writer (RWCXCloudWriter, PointList), an
// outside library that the SX-series driver's CloudScanner uses to save the scan points it receives
// to a local .rwcx file. Only the members CloudScanner calls are here. It writes a plain text file
// instead of the maker's format: a header line, then one line per point, "x y z red green blue",
// with the coordinates as given (CloudScanner passes millimetres) in the invariant culture.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace RWCXWrapper
{
    /// <summary>
    /// A block of coloured points to add to a cloud.
    /// </summary>
    internal class PointList
    {
        private readonly List<float[]> coordinates = new List<float[]>();
        private readonly List<byte[]> colours = new List<byte[]>();

        /// <summary>
        /// Appends one point with its colour.
        /// </summary>
        public void Add(float x, float y, float z, byte red, byte green, byte blue)
        {
            coordinates.Add(new[] { x, y, z });
            colours.Add(new[] { red, green, blue });
        }

        /// <summary>
        /// Writes the points, one line each.
        /// </summary>
        internal void WriteTo(TextWriter writer)
        {
            for (int i = 0; i < coordinates.Count; i++)
            {
                float[] c = coordinates[i];
                byte[] rgb = colours[i];
                writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0:R} {1:R} {2:R} {3} {4} {5}", c[0], c[1], c[2], rgb[0], rgb[1], rgb[2]));
            }
        }
    }

    /// <summary>
    /// Writes a point cloud to the file it is created with; the file is complete once disposed.
    /// </summary>
    internal class RWCXCloudWriter : IDisposable
    {
        /// <summary>
        /// First line of every file this writer makes.
        /// </summary>
        private const string Header = "# x y z red green blue";

        private StreamWriter writer;

        /// <summary>
        /// Creates the file, replacing one of the same name.
        /// </summary>
        public RWCXCloudWriter(string fileName)
        {
            writer = new StreamWriter(fileName, false, new UTF8Encoding(false));
            writer.WriteLine(Header);
        }

        /// <summary>
        /// Appends the points of the list to the file.
        /// </summary>
        public void AddPointToCloud(PointList points)
        {
            points.WriteTo(writer);
        }

        /// <summary>
        /// Flushes and closes the file.
        /// </summary>
        public void Dispose()
        {
            if (writer != null)
            {
                writer.Dispose();
                writer = null;
            }
        }
    }
}
