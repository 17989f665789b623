namespace a {
    internal static partial class e {
        /// <summary>
        /// Element of <see cref="e.a"/>: the two values passed to cf, in that order.
        /// </summary>
        public class c {
            public double a;
            public double b;
        }
    }
}
