namespace Common.Time
{
    public static class TimeConverter
    {
        public static DateTime UnixSecondsToDateTime(long count)
        {
            var startDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return startDate.AddSeconds(count);
        }
        public static long? DateTimeToUnixSeconds(DateTime? date)
        {
            if(!date.HasValue)
            {
                return null;
            }
            var startDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return Convert.ToInt64((date.Value- startDate).TotalSeconds);
        }
    }
}
