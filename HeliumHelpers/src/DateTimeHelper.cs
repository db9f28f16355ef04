/*
 * Turns a count of seconds into a zero-padded clock string, either hours:minutes:seconds or just
 * minutes:seconds.
 */
namespace Helium.Helpers
{
    public class DateTimeHelper
    {
        public static string FormatTime(int time, bool includeHour)
        {
            if (includeHour)
            {
                int hour = time / 3600;
                time = time - hour * 3600;
                int min = time / 60;
                time = time - min * 60;
                return string.Format("{0:00}:{1:00}:{2:00}", hour, min, time);
            }
            else
            {
                // Without an hour field, minutes are not capped at 59, so 3725 seconds gives
                // "62:05".
                int min = time / 60;
                time = time - min * 60;
                return string.Format("{0:00}:{1:00}", min, time);
            }
        }
    }
}
