/*
 * Accumulates coordinate pairs in a list, adding one new entry per cf call.
 */
namespace a {
    internal static partial class e {
        public class a : System.Collections.Generic.List<c> {
            public void cf(double lon, double lat) {
                // Longitude goes into a and latitude into b.
                Add(new c() { a = lon, b = lat });
            }
        }
    }
}
