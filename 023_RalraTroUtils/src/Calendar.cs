using System;
using System.Globalization;

namespace RalraTro.Utils
{
	#region  Calendar Functionality
	/// <summary>
	/// 
	/// </summary>
	public class Calendar
	{
		#region Calendar Functionality
		/// <summary>
		/// Returns the CalendarWeek for a date
		/// </summary>
		/// <param name="dt">date</param>
		/// <returns>CalenderWeek</returns>
		public static int Week(DateTime dt)
		{
			try
			{
				// Week numbering follows the current culture's rule and first weekday, so the same
				// date can give different weeks in different cultures. 0 means the lookup failed.
				CultureInfo myCI = CultureInfo.CurrentCulture;
				System.Globalization.Calendar cal = myCI.Calendar;
				return cal.GetWeekOfYear(dt, myCI.DateTimeFormat.CalendarWeekRule, myCI.DateTimeFormat.FirstDayOfWeek);
			}
			catch
			{
				return 0;
			}
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="year"></param>
		/// <param name="week"></param>
		/// <returns></returns>
		public static DateTime FirstDayOfWeek(int year, int week)
		{
			try
			{
				// January 4th always falls in ISO week 1, so the Monday of its week starts week 1.
				DateTime start = new DateTime(year, 1, 4);

				// weekday
				int num = DayOfWeek(start);

				// for Monday - 1
				DateTime startOfCalenderMonday = start.AddDays(1 - num);

				// start moves back num - 1 days, so a Thursday 4th (num 4) makes the 1st the
				// Monday of week 1.
				return startOfCalenderMonday.AddDays((week - 1) * 7);
			}
			catch
			{
				return DateTime.MinValue;
			}
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="date"></param>
		/// <returns></returns>
		public static int DayOfWeek(DateTime date)
		{
			try
			{
				// Maps Sunday (0) to 7 and Monday (1) to 1, giving ISO numbering 1..7.
				return ((int)date.DayOfWeek + 6) % 7 + 1;
			}
			catch
			{
				return 0;
			}
		}

		#endregion
	}
	#endregion
}
