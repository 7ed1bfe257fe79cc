using System;

namespace Leap.Timesheet.Common
{
    /// <summary>
    /// Date helpers for the activity grids.
    /// </summary>
    public static class DateUtilities
    {
        /// <summary>
        /// Tells how long before now a time was, such as "Just now", "1 hour ago" or "3 days ago".
        /// </summary>
        public static string GetRelativeTimeDescription(DateTime time)
        {
            TimeSpan span = DateTime.Now - time;
            if (span.TotalMinutes < 1)
            {
                return "Just now";
            }
            if (span.TotalHours < 1)
            {
                return Describe(span.Minutes, "minute");
            }
            if (span.TotalDays < 1)
            {
                return Describe(span.Hours, "hour");
            }
            return Describe((int)span.TotalDays, "day");
        }

        private static string Describe(int count, string unit)
        {
            return string.Format("{0} {1}{2} ago", count, unit, count == 1 ? "" : "s");
        }
    }
}
