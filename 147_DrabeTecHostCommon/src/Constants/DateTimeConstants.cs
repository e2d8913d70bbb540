/*
 * Holds the 24-hour hour-and-minute format string, which gives values such as 14:05.
 */
namespace DrabeTec.Host.Common.Constants
{
    public static class DateTimeConstants
    {
        public const string HourMinuteTimeFormat = "HH:mm";
    }
}
