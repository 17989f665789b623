/*
 * Declares a pair of doubles and a static class of shared numeric fields.
 */
namespace Brimeto.Ssi.Interfaces.Gnss
{
    internal struct BaseOffsetPoint
    {
        public double N;
        public double E;
    }

    internal static class BaseOffsetDb
    {
        /// <summary>
        /// None are initialized, so each reads zero until assigned, and all callers share one copy.
        /// </summary>
        public static double STRAT_TIME_HOUR;
        public static double STARTTIME_HOUR_in_Second;
        public static double DURATION_HOUR;
        public static double TIME_GAP_in_SECOND;
        public static int n_total_hour;
        public static double NORTH_MIN;
        public static double PI;
        public static double PI_POW;
    }
}
