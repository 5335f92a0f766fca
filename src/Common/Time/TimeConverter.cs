/*
 * Converts between Unix seconds and DateTime values measured from DateTime.UnixEpoch.
 */
namespace Common.Time
{
    public static class TimeConverter
    {
        public static DateTime UnixSecondsToDateTime(long seconds)
        {
            return DateTime.UnixEpoch.AddSeconds(seconds);
        }
        public static long? DateTimeToUnixSeconds(DateTime? date)
        {
            if(!date.HasValue)
            {
                return null;
            }
            // The subtraction ignores Kind, so a local time is treated as UTC; fractional seconds
            // round to the nearest whole number, 1.5 becoming 2.
            return Convert.ToInt64((date.Value - DateTime.UnixEpoch).TotalSeconds);
        }
    }
}
