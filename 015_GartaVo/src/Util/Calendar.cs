using System;
using System.Globalization;

namespace GartaVo.Util
{
    /// <summary>
    /// Contains util methods to process information from a calendar
    /// </summary>
    public class Calendar
    {
        /// <summary>
        /// Gets the first day of the month of the specified date
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static DateTime GetFirsttDayOfMonth(DateTime dt)
        {
            // The time of day is dropped and the Kind of the result is Unspecified.
            return new DateTime(dt.Year, dt.Month, 1);
        }

        /// <summary>
        /// Gets the last day of the month for a specified year and month
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        public static DateTime GetLastDayOfMonth(int year, int month)
        {
            //date to represent the start of a month.
            DateTime startOfTheMonth = new DateTime(year, month, 1);
            // Next month's first day minus one day, so leap years come out right: 2024, 2 gives 29
            // February. A month outside 1 to 12 throws.
            return startOfTheMonth.AddMonths(1).AddDays(-1);

        }

        /// <summary>
        /// Gets the last day of month from a specified date
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static DateTime GetLastDayOfMonth(DateTime dt)
        {
            return GetLastDayOfMonth(dt.Year, dt.Month);
        }

        /// <summary>
        /// returns current calendar week
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static int Week(DateTime dt)
        {
            CultureInfo ci = CultureInfo.CurrentCulture;
            System.Globalization.Calendar cal = ci.Calendar;

            // The week rule and first weekday come from the current culture, so the same date can
            // give different week numbers under different culture settings.
            return cal.GetWeekOfYear(dt, ci.DateTimeFormat.CalendarWeekRule, ci.DateTimeFormat.FirstDayOfWeek);

        }


    }
}
