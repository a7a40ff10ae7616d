using System;

namespace ChatData
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// True when the time comes after the other one.
        /// </summary>
        public static bool isLaterThan(this DateTime time, DateTime other)
        {
            return time > other;
        }
    }
}
