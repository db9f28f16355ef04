/*
 * Date and time conversions and text formatting. They unpack a packed file date, format a year,
 * month and day by pattern, and build translated "time ago" text. They also render seconds as
 * clock strings, label weeks, and return whole-day OLE Automation numbers for the bounds of a
 * week, month or year. Every week function starts weeks on Monday through _startOfWeekDate. The
 * end-of-month and end-of-year values are the last day itself, so a range that includes both ends
 * covers the whole period.
 */
using System;
using RenbeZo.Helium.DB.Helpers.Translation;
using System.Globalization;

namespace RenbeZo.Helium.DB.Helpers
{
    public static class DateTimeHelper
    {
        /// <summary>
        /// The high 16 bits hold the date and the low 16 the time, in the packed FAT layout. The
        /// date has the year offset from 1980 in bits 9-15, the month in bits 5-8 and the day in
        /// bits 0-4. The time has hours in bits 11-15, minutes in bits 5-10 and seconds in 2-second
        /// units in bits 0-4. A zero or invalid field, such as month 0 when i is 0, makes the
        /// DateTime constructor throw.
        /// </summary>
        public static DateTime DateFromFileDate(int i)
        {
            int day = i >> 16;
            int time = i & 0xFFFF;

            int year = (day >> 9) + 1980;
            int month = (day >> 5) & 0xF;
            int d = day & 0x1F;
            int h = time >> 11;
            int m = (time >> 5) & 0x3F;
            int s = (time & 0x1F) << 1;
            return new DateTime(year, month, d, h, m, s);
        }

        /// <summary>
        /// returns the date assuming that it is stored as yyyy-mm-dd
        /// </summary>
        /// <param name="year">Year</param>
        /// <param name="month">Month</param>
        /// <param name="day">Day</param>
        /// <param name="dateFormat">mdy, dmy, ymd</param>
        /// <returns></returns>
        public static string GetDateString(int year, int month, int day, string dateFormat)
        {
            // Matching ignores case, and an unknown pattern returns an empty string. Year 7, month
            // 3, day 9 with "ymd" gives "0007-03-09"; with "dmy" it gives "09-03-0007".
            string retStr = string.Empty;

            switch (dateFormat.ToLower())
            {
                case "mdy":
                    retStr = string.Format("{0:00}-{1:00}-{2:0000}", month, day, year);
                    break;
                case "dmy":
                    retStr = string.Format("{0:00}-{1:00}-{2:0000}", day, month, year);
                    break;
                case "ymd":
                    retStr = string.Format("{0:0000}-{1:00}-{2:00}", year, month, day);
                    break;
                default:
                    break;
            }


            return retStr;
        }

        /// <summary>
        /// Tries the largest unit first and returns the first one whose Frac value is above 0.
        /// Because Frac rounds to the nearest fifth before truncating, 0.95 days gives
        /// Round(4.75)=5, then 5/5=1, so "1 days ago". A dt in the future makes every span negative
        /// and falls through to the "few seconds" text.
        /// </summary>
        public static string GetBetweenString(DateTime dt)
        {
            int days = 0;
            int hours = 0;
            int mins = 0;
            int secs = 0;

            DateTime now = DateTime.Now;
            TimeSpan span = now - dt;

            days = Frac(span.TotalDays);
            if (days > 0)
            {
                return string.Format("{0} {1}", days, TranslationHelper.GetTranslatedString(334));    //days ago
            }

            hours = Frac(span.TotalHours);
            if (hours > 0)
            {
                return string.Format("{0} {1}", hours, TranslationHelper.GetTranslatedString(335)); //hrs ago
            }

            mins = Frac(span.TotalMinutes);
            if (mins > 0)
            {
                return string.Format("{0} {1}", mins, TranslationHelper.GetTranslatedString(336));    //mins ago
            }

            secs = Frac(span.TotalSeconds);
            // Under 40 seconds the count is dropped in favour of a fixed phrase.
            if (secs < 40)
            {
                return string.Format("{0}", TranslationHelper.GetTranslatedString(337));   //a few seconds ago
            }

            return string.Format("{0} {1}", secs, TranslationHelper.GetTranslatedString(338));  //secs ago
        }

        /// <summary>
        /// Format a time stored in seconds into hh:mm:ss or mm:ss notation
        /// </summary>
        /// <param name="time">Time in seconds</param>
        /// <param name="includeHour">True = hh:mm:ss, False = mm:ss</param>
        /// <returns></returns>
        public static string FormatTime(this int time, bool includeHour)
        {
            int hours, mins;

            if (includeHour)
            {
                hours = time / 3600;
                time -= (hours * 3600);
                mins = time / 60;
                time -= (mins * 60);

                return string.Format("{0:00}:{1:00}:{2:00}", hours, mins, time); 
            }
            else
            {
                mins = time / 60;
                time -= (mins * 60);

                return string.Format("{0:00}:{1:00}", mins, time);
                
            }
        }

        /// <summary>
        /// 0x15180 is 86400, the seconds in a day; 0xE10 is 3600 and 0x18 is 24. Only spans longer
        /// than a day get a day count: 90061 gives "1 days 01:01:01", while exactly 86400 gives
        /// "24:00:00".
        /// </summary>
        public static string FormatTimeEx(int time)
        {
            int days, hours, mins;
            int timeLeft = time;
            if (time > 0x15180)
            {
                days = timeLeft / 0x15180;
                timeLeft -= (days * 0xE10 * 0x18);
                hours = timeLeft / 0xE10;
                timeLeft -= (hours * 0xE10);
                mins = timeLeft / 60;
                timeLeft -= (mins * 60);

                return string.Format("{0} days {1:00}:{2:00}:{3:00}", days, hours, mins, timeLeft);
            }
            else
            {
                hours = time / 0xE10;
                time -= (hours * 0xE10);
                mins = time / 60;
                time -= (mins * 60);

                return string.Format("{0:00}:{1:00}:{2:00}", hours, mins, time);
            }
        }



        /// <summary>
        /// The week number uses the current culture's week rule and first day of week. The date
        /// range always runs from Monday to the following Sunday.
        /// </summary>
        public static string WeekString(DateTime date)
        {
            string result = string.Empty;

            DateTime time = date;
            DateTimeFormatInfo myDTFI = DateTimeFormatInfo.CurrentInfo;
            Calendar myCal = myDTFI.Calendar;
            result = string.Format("{0} {1}", TranslationHelper.GetTranslatedString(324), myCal.GetWeekOfYear(time, myDTFI.CalendarWeekRule, myDTFI.FirstDayOfWeek));

            var startDate = _startOfWeekDate(date);
            var endDate = startDate.AddDays(6);

            return string.Format("{0}, {1} - {2}", result, startDate.ToString("dd MMM yyyy"), endDate.ToString("dd MMM yyyy"));
        }

        /// <summary>
        /// Steps back to the Monday on or before the date, so a Sunday belongs to the week that
        /// began six days earlier. The time of day is dropped.
        /// </summary>
        public static DateTime _startOfWeekDate(DateTime date)
        {
            DateTime dtime = date;

            switch (date.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    dtime = date;
                    break;
                case DayOfWeek.Tuesday:
                    dtime = date.AddDays(-1);
                    break;
                case DayOfWeek.Wednesday:
                    dtime = date.AddDays(-2);
                    break;
                case DayOfWeek.Thursday:
                    dtime = date.AddDays(-3);
                    break;
                case DayOfWeek.Friday:
                    dtime = date.AddDays(-4);
                    break;
                case DayOfWeek.Saturday:
                    dtime = date.AddDays(-5);
                    break;
                case DayOfWeek.Sunday:
                    dtime = date.AddDays(-6);
                    break;
                default:
                    dtime = date;
                    break;
            }

            return new DateTime(dtime.Year, dtime.Month, dtime.Day);
        }

        public static int startOfWeekDate(DateTime date)
        {
            var thisDate = _startOfWeekDate(date);
            // The cast drops the time fraction of the OLE Automation date and leaves a whole-day
            // number.
            return (int)thisDate.ToOADate();
        }

        public static int endOfWeekDate(DateTime date)
        {
            var thisDate = _startOfWeekDate(date);
            // Sunday of the same Monday-based week, as a whole-day number.
            var newDate = thisDate.AddDays(6);
            return (int)newDate.ToOADate();
        }

        public static int startOfMonthDate(DateTime date)
        {
            var thisDate = new DateTime(date.Year, date.Month, 1);
            return (int)thisDate.ToOADate();
        }


        public static int endOfMonthDate(DateTime date)
        {
            // The month's last day (the charts' BETWEEN includes it).
            DateTime newDate = new DateTime(date.Year, date.Month, 1).AddMonths(1).AddDays(-1);

            return (int)newDate.ToOADate();
        }



        public static int startOfYearDate(DateTime date)
        {
            var thisDate = new DateTime(date.Year, 1, 1);
            return (int)thisDate.ToOADate();
        }

        public static int endOfYearDate(DateTime date)
        {
            var thisDate = new DateTime(date.Year, 1, 1);
            // 31 December, the year's last day (the charts' BETWEEN includes it).
            var newDate = thisDate.AddYears(1).AddDays(-1);
            return (int)newDate.ToOADate();
        }

        /// <summary>
        /// Rounds to the nearest 0.2 and then truncates toward zero; 1.95 gives Round(9.75)=10,
        /// then 10/5=2. Math.Round uses banker's rounding, so 0.9 gives Round(4.5)=4, then 0.8,
        /// then 0.
        /// </summary>
        private static int Frac(double val)
        {
            double mod = 5;
            return (int)(Math.Round(val * mod) / mod);
        }
    }
}
